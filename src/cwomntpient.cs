/*
 * Supplies a screen-logic object that meets the IILBO, IContext and IIlboCallOut contracts with
 * fixed results. Each interface method and each Start, After, End and ErrHdlr callout runs an
 * empty try block and returns a constant such as null, an empty string, 1 or true. Most methods
 * share one catch pattern: they build a text naming the call and its argument values, then pass it
 * with an ILBO code to FillMessageObject, the only member that does real work. FillMessageObject
 * takes the session manager from the current HTTP session and adds the message to its message
 * object, discarding any failure. Most catches then rethrow a wrapped Exception, the PerformTask
 * callouts return false instead, and the Constructor callouts rethrow without logging.
 */
using System;using System.Text;using System.IO;using System.Xml;using System.Web;using System.Xml.Xsl;using System.Xml.Schema;using System.Diagnostics;using System.Resources;using System.Globalization;using System.Collections;using System.Collections.Specialized;using System.Reflection;using Ramco.VW.RT.Web.Controls;using Ramco.VW.RT.Web.Core;using Plf.Ramco.WebCallout.Interface;

namespace App.ScreenLogic
{
/// <summary>
/// The class holds no fields, so each call stands alone and the only state any method touches is
/// the HTTP session that FillMessageObject reads.
/// </summary>
public class cwomntpient : IILBO, IContext, IIlboCallOut
{
	/// <summary>
	/// Returns null for every sControlID, so a caller that uses the result as a control needs its
	/// own null check.
	/// </summary>
	public IControl GetControl(string sControlID)
	{
		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			// The message text starts with the literal prefix "ep_ui_prf" and lists the argument
			// values; ILBO0004 tags it. The matching GetControl callouts below use the class name
			// as prefix with the same code, so both report under one number.
			FillMessageObject("ep_ui_prf" + " : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",crExp.Message);
			// Wrapping in a new Exception keeps the message at the top level, but the original
			// exception type and stack survive only as InnerException, so a caller that filters on
			// exception type has to look there.
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns an empty string, not null, for any link, data item and instance.
	/// </summary>
	public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
	{
		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			// nInstance is a long joined by concatenation and left unquoted, so instance 3 appears
			// as nInstance = 3 while the string arguments appear inside quotes.
			FillMessageObject("ep_ui_prf" + " : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The value passed in is not stored anywhere, so a later GetDataItem still returns an empty
	/// string.
	/// </summary>
	public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			// sValue is copied into the message as it stands, so a long or multi-line value lands
			// whole in the stored message.
			FillMessageObject("ep_ui_prf" + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves nodeScreenInfo as it was passed; no attribute or child is read or written.
	/// </summary>
	public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			// Building this text reads nodeScreenInfo.OuterXml, so the logging path needs a
			// non-null node. With null, a NullReferenceException leaves the catch before
			// FillMessageObject runs, and that exception escapes instead of the wrapped one.
			FillMessageObject("ep_ui_prf" + " : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns null for every variable name, as does the callout overload further down.
	/// </summary>
	public IGlobalVariable GetVariable(string sVariable)
	{
		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
	{
		// An out parameter must be definitely assigned before the method returns, so it is set to
		// an empty string before the try. Every exit therefore hands back an empty target URL.
		sTargetURL = "";

		try
		{
			
			// Reports success for any control, event and details without running anything.
			return true;
		} 
		catch (Exception crExp)
		{
			// The event details string goes into the message whole, so large payloads enlarge the
			// stored message to match.
			FillMessageObject("ep_ui_prf" + " : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Reports exactly one instance for every link and data item, so a caller that sizes a loop
	/// from this count sees a single instance.
	/// </summary>
	public long GetDataItemInstances(string sLinkID, string sDataItemName)
	{
		try
		{
			
			return 1;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// PreProcess1, PreProcess2 and PreProcess3 each return true with no side effects, and calling
	/// them in any order gives the same result.
	/// </summary>
	public bool PreProcess1()
	{
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			// The three PreProcess methods use codes ILBO0011, ILBO0012 and ILBO0013 in step, so
			// the code alone shows which stage failed.
			FillMessageObject("ep_ui_prf" + " : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public bool PreProcess2()
	{
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : PreProcess2()","ILBO0012",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public bool PreProcess3()
	{
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : PreProcess3()","ILBO0013",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves every control as it is, since the try block is empty.
	/// </summary>
	public  void ResetControls()
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : ResetControls()","ILBO0002",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Writes nothing into nodeScreenInfo, so the node comes back exactly as the caller sent it.
	/// </summary>
	public  void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			// Like UpdateScreenData, this message reads nodeScreenInfo.OuterXml and so depends on
			// a non-null node.
			FillMessageObject("ep_ui_prf" + " : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// sTaskName takes part only in the message text; the empty body does not use it.
	/// </summary>
	public  void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns an empty string for every tab name rather than null.
	/// </summary>
	public  string GetDisplayURL(string sTabName)
	{
		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The value passed in is not kept, so GetContextValue does not return it afterwards.
	/// </summary>
	public  void SetContextValue(string sContextName, object sContextValue)
	{
		try
		{
			
		} 
		catch (Exception crExp)
		{
			// sContextValue is an object joined by concatenation, so null prints as nothing, other
			// values print through ToString, and the value is not quoted, unlike sContextName.
			FillMessageObject("ep_ui_prf" + " : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns the boxed bool true for any name, while GetContextValue_Start and
	/// GetContextValue_End return null. A caller that casts the result needs to allow for both.
	/// </summary>
	public  object GetContextValue(string sContextName)
	{
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("ep_ui_prf" + " : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	//Constructor Callout Methods.
	public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
	{
		
		// The Constructor callouts take only the context-item table, by ref, so an assignment to
		// htContextItems would replace the table the caller holds.
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			// Unlike the other callouts, the Constructor ones rethrow without calling
			// FillMessageObject, so a failure here leaves no message in the session.
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true with the table untouched, like the other Constructor callouts.
	/// </summary>
	public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
	{
		
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true; nothing in the table is read or changed.
	/// </summary>
	public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
	{
		
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The last Constructor callout also returns true with no effect.
	/// </summary>
	public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
	{
		
		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			throw new Exception(crExp.Message, crExp);
		}
	}

	// Methods Callout Methods.
	public  void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
	{

		// The InitializeControls callouts return nothing, so they can signal a problem only by
		// throwing.
		try
		{
			
		} 
		catch (Exception crExp)
		{
			// All three InitializeControls callouts use the same text and ILBO0001, so the stored
			// message does not tell Start, End and ErrHdlr apart.
			FillMessageObject("cwomntpient : InitializeControls()","ILBO0001",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : InitializeControls()","ILBO0001",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// exx arrives by ref, so assigning it here would change the exception object the caller holds;
	/// the empty body leaves it as passed.
	/// </summary>
	public  void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : InitializeControls()","ILBO0001",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The ResetControls callouts share code ILBO0002 with the interface ResetControls method
	/// above.
	/// </summary>
	public  void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ResetControls()","ILBO0002",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Performs no reset work, and the table comes back unchanged.
	/// </summary>
	public  void ResetControls_End(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ResetControls()","ILBO0002",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The exception passed in is neither read nor replaced.
	/// </summary>
	public  void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ResetControls()","ILBO0002",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The AddViewInfo callouts all report under ILBO0003 and the text AddViewInfo().
	/// </summary>
	public  void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : AddViewInfo()","ILBO0003",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The session manager and the context come in by ref, so assigning either parameter here would
	/// swap the object the caller goes on to use.
	/// </summary>
	public  void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : AddViewInfo()","ILBO0003",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Receives the same three ref parameters as the After_Context callout and changes none of
	/// them.
	/// </summary>
	public  void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : AddViewInfo()","ILBO0003",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Alongside the AddViewInfo parameters it receives the exception by ref, and leaves it as
	/// passed.
	/// </summary>
	public  void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : AddViewInfo()","ILBO0003",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// In the GetControl callouts the context-item table comes first and sControlID second, the
	/// reverse of the GetDataItem callouts.
	/// </summary>
	public  IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
	{

		try
		{
			
			// Returns null, matching the interface GetControl.
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// sControlID is a ref string, so a new ID assigned here would reach the caller; the body
	/// assigns none.
	/// </summary>
	public  IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
	{

		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns null for the control whatever exception is passed in.
	/// </summary>
	public  IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
	{

		try
		{
			
			return null;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Here the table is the last parameter, after the link, data item and instance, all passed by
	/// ref.
	/// </summary>
	public  string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Like GetDataItem_Start it returns an empty string and changes none of its ref arguments.
	/// </summary>
	public  string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns an empty string rather than rethrowing the exception it receives.
	/// </summary>
	public  string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
	{

		try
		{
			
			return "";
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns 1, the same count as the interface GetDataItemInstances.
	/// </summary>
	public  long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return 1;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The end callout also returns 1.
	/// </summary>
	public  long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return 1;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The error callout reports one instance as well.
	/// </summary>
	public  long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
	{

		try
		{
			
			return 1;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// sValue is by ref, so a callout could change the value the caller stores next; this body does
	/// not.
	/// </summary>
	public  void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves all five ref arguments unchanged.
	/// </summary>
	public  void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Receives the exception as ex rather than exx; the name differs from the earlier error
	/// callouts, the role does not.
	/// </summary>
	public  void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// This overload differs from the interface GetVariable by taking the name by ref plus the
	/// context-item table, so the two never collide.
	/// </summary>
	public  IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// sTargetURL is out, not ref, so the callout gets no incoming URL and must assign one; the
	/// empty string set before the try covers every exit.
	/// </summary>
	public  bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
	{
		sTargetURL = "";

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			// The PerformTask callouts record the message and then return false instead of
			// rethrowing, so a failure reaches the caller only as a false result.
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// The context, session manager, message object, screen launcher and data broker all come in by
	/// ref, so any of them could be replaced for the rest of the task; none is.
	/// </summary>
	public  bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
	{
		sTargetURL = "";

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// Runs with the same parameters as After_Context and returns true, so nothing is held back
	/// from the step that follows.
	/// </summary>
	public  bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
	{
		sTargetURL = "";

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// bServiceResult is by ref, so a callout could overturn the service outcome the caller sees;
	/// this one leaves it unchanged.
	/// </summary>
	public  bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
	{

		sTargetURL = "";

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// Takes the same arguments as After_ExecuteService, including bServiceResult, and returns
	/// true.
	/// </summary>
	public  bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
	{
		sTargetURL = "";

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// Returns true whatever exception arrives in ex.
	/// </summary>
	public  bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{
		sTargetURL = "";

		try
		{
			
			return true;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",crExp.Message);
			return false;
		}
	}

	/// <summary>
	/// The UpdateScreenData callouts take the tab name and node by ref, so either could be replaced
	/// for the caller; none is.
	/// </summary>
	public  void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			// This message also reads nodeScreenInfo.OuterXml, so it needs a non-null node like
			// the interface method.
			FillMessageObject("cwomntpient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Receives the same three ref arguments as UpdateScreenData_Start and changes none of them.
	/// </summary>
	public  void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves the tab name, the node and the table unchanged.
	/// </summary>
	public  void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The exception passed as ex is left as it is.
	/// </summary>
	public  void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Each PreProcess callout returns true, so nothing is stopped from the callout side.
	/// </summary>
	public  bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true for any exception passed in.
	/// </summary>
	public  bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
			return true;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// PreProcess2_Start returns true and leaves the table as passed.
	/// </summary>
	public  bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess2()","ILBO0012",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess2()","ILBO0012",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true for any exception, like the PreProcess1 error callout.
	/// </summary>
	public  bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
			return true;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess2()","ILBO0012",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// PreProcess3_Start returns true and leaves the table as passed.
	/// </summary>
	public  bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess3()","ILBO0013",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess1()","ILBO0011",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	public  bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess3()","ILBO0013",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true for any exception passed in.
	/// </summary>
	public  bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
			return true;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : PreProcess3()","ILBO0013",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns null, unlike the interface GetContextValue, which returns true.
	/// </summary>
	public  object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The end callout returns null as well.
	/// </summary>
	public  object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
			return null;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The error callout returns null whatever exception it receives.
	/// </summary>
	public  object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
			return null;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// sContextValue is an object passed by ref, so a callout could swap the value being stored;
	/// this one does not.
	/// </summary>
	public  void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves the name, the value and the table unchanged.
	/// </summary>
	public  void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The exception passed as ex is neither read nor replaced.
	/// </summary>
	public  void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves the node unfilled, matching the interface GetScreenData.
	/// </summary>
	public  void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The end callout also leaves the node as it was passed.
	/// </summary>
	public  void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			// As in the other screen-data messages, this text needs a non-null nodeScreenInfo.
			FillMessageObject("cwomntpient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The exception passed as ex is left as it is.
	/// </summary>
	public  void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The GetTaskData callouts take no context-item table, unlike most other callouts.
	/// </summary>
	public  void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Leaves the tab name, the task name and the node as passed.
	/// </summary>
	public  void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
	{

		try
		{
			
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The exception passed as ex is left as it is.
	/// </summary>
	public  void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
	{

		try
		{
			
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The GetDisplayURL callouts take only the tab name by ref, plus the exception in the error
	/// case, and each returns an empty string.
	/// </summary>
	public  string GetDisplayURL_Start(ref string sTabName)
	{

		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns an empty string, the same as the interface GetDisplayURL.
	/// </summary>
	public  string GetDisplayURL_End(ref string sTabName)
	{

		try
		{
			
			return "";
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns an empty string rather than rethrowing the exception it receives.
	/// </summary>
	public  string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
	{

		try
		{
			
			return "";
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The ExecuteService callouts take the service name by ref and report under ILBO0019; each
	/// returns true.
	/// </summary>
	public  bool ExecuteService_Start(ref string sServiceName)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// The end callout leaves the service name unchanged and returns true.
	/// </summary>
	public  bool ExecuteService_End(ref string sServiceName)
	{

		try
		{
			
			return true;
		} 
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Returns true whatever exception it receives, so a failed service is not turned into false
	/// here.
	/// </summary>
	public  bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
	{

		try
		{
			
			return true;
		}
		catch (Exception crExp)
		{
			FillMessageObject("cwomntpient : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",crExp.Message);
			throw new Exception(crExp.Message, crExp);
		}
	}

	/// <summary>
	/// Records one message in the session's message object. Every logging catch in the class calls
	/// it with a text describing the call, an ILBO code and the caught exception's message.
	/// </summary>
	public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
	{
		// The try covers every step and the empty catch discards any failure, so this method never
		// throws. Callers go on to rethrow or return false whether or not the message was stored.
		try
		{
			ISessionManager c_objISManager;
			// HttpContext.Current is null outside a request, which makes this line throw; a
			// missing session entry casts to null and then fails at GetMessageObject; an entry of
			// another type raises InvalidCastException. All of these are caught below.
			c_objISManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IMessage c_objIMessage;
			c_objIMessage =c_objISManager.GetMessageObject();
			// The arguments go in the order code, message text, method text. The fourth is always
			// string.Empty and the fifth the fixed "5", the same for every message this class
			// records.
			c_objIMessage.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
		}
		catch(Exception)
		{
		}
	}
}
}
