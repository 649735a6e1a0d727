namespace Minonex.Lib.RealmNet
{
	/// <summary>
	/// Who a connection to the engine is signed in as.
	/// </summary>
	public class LoginInfo
	{
		public int UserID;
		public string UserName;
		public bool IsSystems;
	}
}
