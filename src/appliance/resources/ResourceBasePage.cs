/*
 * Serves as the base for the resource-limit pages. RenderForm collects HTML from the subclass's
 * RenderCanvas. Two lazily loaded properties fetch the default pool and the default server's
 * resource details from the provisioning engine. Each value is cached for the life of the page
 * instance once it loads. The two properties handle failure differently: the pool sets a message
 * and redirects except on the overview page, while the resource details always store a session
 * message and redirect to the overview.
 */
using System;
using Minonex.Lib.UI;
using JCL = Minonex.Lib.UI.Controls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using wwpOption = Minonex.WVH.Option;
using Minonex.WVH;
using Minonex.CP.Lib;
using Minonex.ResourceManager;
using Minonex.CP;

namespace Minonex.CP.ispadmin.appliance.resources
{
	public abstract class ResourceBasePage : ISPAdminPage
	{
		PoolData _poolData;
		ResourceDetails _resource;

		// Subclasses should implement this method
		protected abstract void RenderCanvas(ref Html html);

		public override void RenderForm()
		{
			Html tmpHtml = new Html();

			RenderCanvas(ref tmpHtml);

			this.SetHtml(tmpHtml);
		}

		protected PoolData PoolData
		{
			get
			{
				// Only a successful load is cached; after a failure the field stays null, so the
				// next access tries again.
				if (_poolData != null)
					return _poolData;

				try
				{
					PoolData keyPool = new PoolData();
					keyPool.id = WWPGlobals.DefaultPoolID;
					IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
					_poolData = pe.GetPool(keyPool);

					return _poolData;
				}
				catch (Exception ex)
				{
					this.SetErrorMessage(_("MSGID_441"), ex);
					// On failure another page redirects to the overview; the overview itself reads
					// the pool, so it shows the message in place, and the property returns null.
					if (!(this is overview))
						Response.Redirect(Globals.ISPAdminPath + "/appliance/resources/overview.aspx");
				}
				return _poolData;
			}
		}

		protected ResourceDetails ResourceDetails
		{
			get
			{
				if (_resource != null)
					return _resource;

				try
				{
					ResourceData keyServer = new ResourceData();
					keyServer.id = WWPGlobals.DefaultServerID;
					IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
					_resource = pe.GetResource(keyServer, true);

					return _resource;
				}
				catch (Exception ex)
				{
					// The message is stored in the session because the redirect that follows ends
					// this request, including on the overview page itself.
					this.SetSessionErrorMessage(_("MSGID_207"), ex);
					Response.Redirect(Globals.ISPAdminPath + "/appliance/resources/overview.aspx");
				}
				return _resource;
			}
			set
			{
				// Lets a subclass replace the cached details, bypassing the lazy load.
				_resource = value;
			}
		}
	}
}
