// Stand-in for the server's network interfaces (a device): it records each interface that would
// be added and changes nothing on this machine.
namespace Minonex.Lib.Backend
{
	using System.Collections;

	public class ServerManager
	{
		/// <summary>
		/// The interfaces added, as "server ip mask".
		/// </summary>
		public static ArrayList Interfaces = ArrayList.Synchronized(new ArrayList());

		public static void AddNetInterface(string server, string ip, string mask)
		{
			Interfaces.Add(server + " " + ip + " " + mask);
		}
	}
}
