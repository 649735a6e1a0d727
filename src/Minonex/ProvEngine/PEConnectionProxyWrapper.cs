namespace Minonex.ProvEngine
{
	using System;
	using System.Reflection;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using Minonex.Lib.UI;
	using Minonex.WVH;

	/// <summary>
	/// The SOAP header that signs a call in.
	/// </summary>
	public class AuthInfo : SoapHeader
	{
		public string UserName;
		public string Password;
	}

	/// <summary>
	/// Base of the SOAP service: each call signs in with the AuthInfo header and runs the engine
	/// operation of the same name.
	/// </summary>
	public class PEConnectionProxyWrapper : WebService
	{
		public AuthInfo AuthInfo;

		/// <summary>
		/// Runs the named engine operation with the arguments, in their order, and hands back its
		/// result or its own exception.
		/// </summary>
		protected object InvokeMethod(string method, object[] parameters)
		{
			if (AuthInfo == null)
				throw new SoapException("The AuthInfo header is missing", SoapException.ClientFaultCode);
			IProvEngineConn pe = ConnectionManager.Connect(AuthInfo.UserName, AuthInfo.Password);
			MethodInfo operation = pe.GetType().GetMethod(method);
			if (operation == null)
				throw new NotSupportedException("The provisioning engine does not serve " + method);
			try
			{
				return operation.Invoke(pe, parameters);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}
	}
}
