namespace Minonex.CP.ispadmin.admins
{
	using System;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;
	using Minonex.WVH;
	using Minonex.CP.Lib;
	using Minonex.CP;
	
	/// <summary>
	/// Toolbar for a single admin's page; which items appear depends on who is logged in and on the
	/// shown admin's state.
	/// </summary>
	public class SingularToolbar : IEToolbar
	{
		private UserData info;

		public SingularToolbar(UserData info)
		{
			// Register your event handler
			ToolbarCommand +=new CommandEventHandler(OnToolbarCommand);
			MenuPosition = Position.Left;
			NeedSeparator = true;

			this.info = info;
		}
		
		/// <summary>
		/// The suspend and resume commands differ only in the Enabled value they save; both go back
		/// to the overview after saving.
		/// </summary>
		private void OnToolbarCommand(Object sender, CommandEventArgs e)
		{
			switch (e.CommandName)
			{
				case "suspendresume?suspend":
					try
					{
						info.Enabled = false;
						ConnectionManager.CurrentProvEngine().SetAdminUserData(info, null);
						// Reached only after the save returned, so a failed save leaves the user
						// on this page with the error message; passing false keeps the abort
						// exception of a redirect out of the catch below.
						Context.Response.Redirect("overview.aspx", false);
					}
					catch (Exception ex)
					{
						Page.SetErrorMessage(_("MSGID_282"), ex);
					}
					break;

				case "suspendresume?resume":
					try
					{
						info.Enabled = true;
						ConnectionManager.CurrentProvEngine().SetAdminUserData(info, null);
						Context.Response.Redirect("overview.aspx", false);
					}
					catch (Exception ex)
					{
						Page.SetErrorMessage(_("MSGID_563"), ex);
					}
					break;

				case "removeadmin":
					try
					{
						ConnectionManager.CurrentProvEngine()
							.DeleteAdminUser(new UserKey(info.UserID));
						// Passing false lets the request finish normally rather than ending it
						// with an abort exception inside the try block.
						Context.Response.Redirect("list.aspx", false);
					}
					catch (Exception ex)
					{
						Page.SetErrorMessage(_("MSGID_903"), ex);
					}
					break;
			}
		}
		protected override void OnInit(System.EventArgs e)
		{
			IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
			if (pe.Login.IsSystems == true)
			{
				/*
				* Check if it is a master Admin who is logged in
				* 
				*/
				String sAdmin = (String)Globals.LoginLevelData["AdminName"];
				bool isMaster;
				

				// The name comparison ignores case, so a login name differing from the master name
				// only in case still counts as master.
				isMaster =  (sAdmin.ToLower() == Globals.MasterUsername.ToLower());

				AddItem(_("MSGID_31"), "edit.aspx", "edit");
				/* 
				 * If Master Admin is logged in go to change_own_password.aspx,
				 * else go to change_password.aspx for other Super Admins
				 */
				if (isMaster)
				{
					AddItem(_("MSGID_53"), "change_own_password.aspx", "password");
					// The master admin gets only edit and password items; the suspend, resume and
					// remove items are never added for them.
					return;
				}
				AddItem(_("MSGID_53"), "change_password.aspx", "password");

				// Persistent admins can be neither suspended nor removed, so those items are left
				// out.
				if (!info.IsPersistent)
				{
					if (info.Enabled)
					{
						AddItem(_("MSGID_412"), "suspendresume?suspend");
					}
					else
					{
						AddItem(_("MSGID_975"), "suspendresume?resume");
					}
					AddItem(_("MSGID_22"), "removeadmin");
				}
			}
		}
	}
}
