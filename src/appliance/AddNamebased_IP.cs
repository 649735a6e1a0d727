/*
 * Adds an IP address to the appliance's name-based IP list. The form has one required ipaddress
 * field. On save, isValidIPAddress checks it as a dotted quad. If it passes, AddIPToList binds the
 * address to a local network interface using the registry subnet mask, then appends it to the
 * NamebasedIP registry value. The page then goes back to the list. An invalid address leaves the
 * user here with a message.
 */
using System;

namespace Minonex.CP.ispadmin.appliance
{
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Minonex.WVH;

	using Minonex.Lib.UI;
	using Minonex.Lib.UI.Controls;
	using Minonex.Lib.UI.FormTable;

	using Minonex.Lib.Backend;
	using Microsoft.Win32;

	public class AddNamebased_IP : ISPAdminPage
	{

		private AddNamebasedIPForm m_AddNamebasedIP;
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		public override void RenderForm()
		{
			Html html = new Html();
			m_AddNamebasedIP = new AddNamebasedIPForm();
			m_AddNamebasedIP.Mode = FormTableMode.Edit;
			m_AddNamebasedIP.Command += new System.Web.UI.WebControls.CommandEventHandler (this.OnClick);
			m_AddNamebasedIP.Title = _("MSGID_69");
			HelpId = "appliance_add_ip";
			html += m_AddNamebasedIP;

			this.SetHtml(html);
		}
		private  void OnClick (Object sender, CommandEventArgs e)
		{ 
			switch (e.CommandName)
			{
				case "save":
					try
					{
						if (this.Page.IsValid == true)
						{
							Hashtable hsTable = m_AddNamebasedIP.GetData();
							string NewIP = (string) hsTable["ipaddress"];
							if (isValidIPAddress(NewIP))
							{
								AddIPToList(NewIP);
								// Passing false lets the response finish without raising the abort
								// exception inside this try, so the catch is not triggered.
								this.Context.Response.Redirect("list_namebasedip.aspx",false);
							}
							else
							{
								SetErrorMessage(_("MSGID_FB9A44E"));
							}
						}
					}
					catch (Exception ex)
					{
						this.SetErrorMessage(_("MSGID_7C63C80"), ex);
					}
					break;
				case "cancel":
					this.Context.Response.Redirect("list_namebasedip.aspx");
					break;
			}
		}

		void AddIPToList(string NewIP)
		{
			// The key is opened writable because the updated list is written back to it.
			RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Minonex\\Webppliance\\", true);
			try
			{
				string subnetmask=(string) key.GetValue("ServerMask");
				// The interface is added before the registry list changes, so if AddNetInterface
				// throws, the list is left as it was.
				ServerManager.AddNetInterface("localhost", NewIP, subnetmask);
			
				string strIPList=(string) key.GetValue("NamebasedIP");
				strIPList = strIPList + "," + NewIP + ":" + "0";
				key.SetValue("NamebasedIP", strIPList);
			}
			finally
			{
				key.Close();
			}
		}

		public bool isValidIPAddress(string ipaddress)
		{
			string[] arrBit= ipaddress.Split(new Char[] {'.'});
			int i;
			Int16 errFlag=0;
			
			if (arrBit.Length < 4)
			{
				return false;
			}
			else if (arrBit.Length == 4)
			{
				foreach(string strTemp in arrBit)
				{
					// "-0" converts to 0 and would pass the range test, so it is rejected
					// explicitly.
					if (strTemp.Equals("-0"))
					{
						errFlag=1;
						break ;
					}
					try
					{
						i = Convert.ToInt32(strTemp);
					}
					catch(Exception)
					{
						// The flag values -1 and 1 both lead to false; only 0 means valid.
						errFlag=-1;
						break ;
					}
					if (i<0 || i>255)
					{
						errFlag=1;
						break ;
					}
				}
				
				if (errFlag==0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}

	// Subclass out Add NameBasedIP form
	public class AddNamebasedIPForm : FormTable
	{
		protected override void OnInit(EventArgs e)
		{

			TextBoxRow tr = new TextBoxRow ("ipaddress", _("MSGID_669"), FormTableFlags.Required);
			Rows.Add(tr);
		}

		public void LoadData()
		{
			Hashtable formProp = new Hashtable();
			formProp.Add("ipaddress", "");
			SetFormProperties(formProp);
		}

		public Hashtable GetData()
		{
			Hashtable hsFormProp = new Hashtable();
			Hashtable hsInputFormProp = GetFormProperties();
			// Only the ipaddress entry is copied into the returned table.
			hsFormProp["ipaddress"] = hsInputFormProp["ipaddress"];
			return hsFormProp;
		}
	}
}
