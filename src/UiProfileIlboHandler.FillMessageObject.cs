/*
 * Adds an error entry to the message object of the session manager stored in the ASP.NET session;
 * any failure while doing so is swallowed, so a reporting failure never reaches the caller.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
namespace App.ScreenLogic
{
	public partial class UiProfileIlboHandler
	{

	public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				Ramco.VW.RT.Web.Core.ISessionManager iSes =(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IMessage iMsg = iSes.GetMessageObject();
				iMsg.AddMessage(sErrNumber, sErrMessage,sMethod,string.Empty,"5");
			}

			catch(Exception)
			{
			}
		}
		
	}
}
