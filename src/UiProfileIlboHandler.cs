/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces with fixed results: no control and no
 * variable (null), empty data items and URLs, one instance per data item, and true for tasks,
 * preprocessing and context lookups. Each method runs its body inside a try block. On failure,
 * most methods pass FillMessageObject a label naming the method and its arguments plus an ILBO
 * code, then throw a wrapped Exception. The hook methods named _Start, _End, _ErrHdlr and similar
 * take the caller's state by ref, mostly a Hashtable of context items, and use a different label
 * prefix. The PerformTask hooks report and return false instead of throwing, and the Constructor
 * hooks rethrow without reporting.
 */
using System;
using System.Web;
using System.Xml;
using System.Collections;
using System.Web.UI.HtmlControls;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
namespace App.ScreenLogic
{
	public partial class UiProfileIlboHandler : IILBO, IContext, IIlboCallOut
	{
		/// <summary>
		/// Returns null for every control ID, so no control is handed out. The catch below is the
		/// shape shared by each non-hook method: report to the session message object, then throw.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try {
				return null;
             } 

			catch(Exception ex) {
				// The label records the method and its arguments. For example, sControlID x gives
				// ep_ui_prf : GetControl(sControlID = "x"). Each non-hook method here passes its
				// own ILBO code, so the code tells which method failed.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID +  "\")", "ILBO0004", ex.Message);
				// Wraps instead of rethrowing ex itself. Callers receive a plain Exception with
				// the same message, and the original exception, with its type and stack trace, is
				// kept as InnerException.
				throw new Exception(ex.Message, ex);
			}
		}
	
		/// <summary>
		/// Returns an empty string for every link, data item and instance. No lookup is made, so
		/// the arguments affect only the error label.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try {
				return "";
             } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Accepts a value for any data item but stores nothing. The try block holds no statements,
		/// so a call returns at once, and a later GetDataItem still answers with an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try {
             } 

			catch(Exception ex) {
				// sValue is quoted like the other strings. A null string concatenates as empty
				// text, so a null value shows as sValue = "" in the label.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ", sValue = \"" + sValue +  "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Takes the screen XML for a tab and does nothing with it. The node and the tab name are
		/// left as passed.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try {
			     
			} 

			catch(Exception ex) {
				// The whole node is copied into the label through OuterXml, so the message text
				// grows with the size of the screen XML.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null for every variable name, so no global variable is available through this
		/// handler.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try {
                  return null;
            } 
			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable +  "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

        /// <summary>
        /// Treats every control event as handled. It returns true and sets the target URL to empty,
        /// whatever the control, event name or event details.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// An out parameter must be definitely assigned before any normal return. Setting it
			// ahead of the try covers the return inside the try block.
			sTargetURL = "";
			try {
				return true;
            } 
			catch(Exception ex) {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Reports a count of one for every link and data item pair. This is the instance count a
		/// caller would use when reading items through GetDataItem.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try {

				return 1;
            } 
			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		
		
		/// <summary>
		/// The first preprocessing step does no work and reports success. A failure would be
		/// reported under ILBO0011 and rethrown.
		/// </summary>
		public bool PreProcess1()
		{
			try {
				return true;
            } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The second preprocessing step has the same shape as the first, reporting under
		/// PreProcess2 with ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			try {
				return true;
             } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// The third preprocessing step does no work and returns true. Its failure code is
		/// ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			try {
				return true;
            } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		
		/// <summary>
		/// The body is empty, so controls are left as they are. A failure would be reported under
		/// ILBO0002, the same code the ResetControls hooks use.
		/// </summary>
		public void ResetControls()
		{
			try {
				
            } 
			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		
		
		/// <summary>
		/// Puts no data into nodeScreenInfo for any tab. The caller gets back the node exactly as
		/// it passed it.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try {
				 
			} 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}



		/// <summary>
		/// Same behavior as GetScreenData, but for one task on a tab. The node is left unchanged,
		/// and failures use ILBO0017.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try {
           } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName +  "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try {
				return "";
             } 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName +  "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Discards the value for every context name. Nothing is stored, so GetContextValue does
		/// not return what was set here.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try {
				
           } 

			catch(Exception ex) {
				// sContextValue is an object and is concatenated through its ToString without
				// quotes. A null value adds no text, which gives sContextValue = ) in the label.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName +  "\", sContextValue = " + sContextValue +  ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns the boxed boolean true for every context name, whether or not SetContextValue
		/// was called with that name.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try {
				return true;
			    
			} 

			catch(Exception ex) {
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName +  "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}


              /// <summary>
              /// Each Constructor hook runs an empty try and returns true. Unlike the other hooks,
              /// its catch rethrows without calling FillMessageObject, so a failure in it would add
              /// no entry to the session message object.
              /// </summary>
              public bool Constructor_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           throw new Exception(ex.Message, ex);

                     }

                     // This return sits after the try/catch and is reached only when the try
                     // completes, because the catch always throws.
                     return true;

              }

              /// <summary>
              /// Same body as Constructor_Start. htContextItems is passed by ref, so a hook could
              /// replace the caller's table, but this one leaves it untouched.
              /// </summary>
              public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           throw new Exception(ex.Message, ex);

                     }

                     return true;

              }

              /// <summary>
              /// Hook for the point after controls are initialized. It has the same empty body and
              /// the same true result as the other Constructor hooks.
              /// </summary>
              public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           throw new Exception(ex.Message, ex);

                     }

                     return true;

              }

              /// <summary>
              /// Final Constructor hook. It returns true and leaves the context table as passed.
              /// </summary>
              public bool Constructor_End(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           throw new Exception(ex.Message, ex);

                     }

                     return true;

              }

              /// <summary>
              /// Empty hook for the start of control initialization. Its catch uses the
              /// cwomntpiroadl prefix instead of ep_ui_prf, with code ILBO0001, which every
              /// InitializeControls hook shares.
              /// </summary>
              public void InitializeControls_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : InitializeControls()", "ILBO0001", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End-of-initialization hook. It is identical to InitializeControls_Start, including
              /// the label and the code.
              /// </summary>
              public void InitializeControls_End(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : InitializeControls()", "ILBO0001", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for initialization. It receives the exception by ref and leaves it as
              /// passed, so the caller still holds the same exception object after the call.
              /// </summary>
              public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : InitializeControls()", "ILBO0001", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Empty hook for the start of a control reset. It reports with ILBO0002, the code
              /// the interface method ResetControls also uses.
              /// </summary>
              public void ResetControls_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : ResetControls()", "ILBO0002", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for the reset. It is the same as ResetControls_Start.
              /// </summary>
              public void ResetControls_End(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : ResetControls()", "ILBO0002", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for the reset. The exception arrives by ref and is not replaced.
              /// </summary>
              public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : ResetControls()", "ILBO0002", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Empty hook for the start of adding view information. Its failures use ILBO0003,
              /// which every AddViewInfo hook shares.
              /// </summary>
              public void AddViewInfo_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : AddViewInfo()", "ILBO0003", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Receives the session manager and the context object by ref in addition to the
              /// table. The hook leaves both references pointing where the caller set them.
              /// </summary>
              public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : AddViewInfo()", "ILBO0003", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for adding view information. It has the same arguments and the same empty
              /// body as AddViewInfo_After_Context.
              /// </summary>
              public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : AddViewInfo()", "ILBO0003", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for adding view information. The session manager, the context and the
              /// exception all stay as passed.
              /// </summary>
              public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)

              {

                     try

                     {

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : AddViewInfo()", "ILBO0003", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Returns null for every control ID, matching the interface method GetControl. The
              /// control ID is a ref argument and stays unchanged.
              /// </summary>
              public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)

              {

                     try

                     {

                           return null;

                     }

                     catch (Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for control lookup. It also returns null.
              /// </summary>
              public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetControl(sControlID = \"" + sControlID +  "\")", "ILBO0004", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for control lookup. It returns null and leaves the passed exception
              /// alone.
              /// </summary>
              public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetControl(sControlID = \"" + sControlID +  "\")", "ILBO0004", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Start hook for data reads. The try is empty and the method gives back an empty
              /// string for any link, item and instance.
              /// </summary>
              public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ")", "ILBO0005", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

                     // After the try/catch. The catch always throws, so this return is
                     // reached only when the try completes.
                     return "";

              }

              /// <summary>
              /// End hook for data reads. It has the same empty result as GetDataItem_Start,
              /// returned after the try/catch.
              /// </summary>
              public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ")", "ILBO0005", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

                     return "";

              }

              /// <summary>
              /// Error hook for data reads. It returns an empty string, and the exception passed by
              /// ref is left unchanged.
              /// </summary>
              public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ")", "ILBO0005", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

                     return "";

              }

              /// <summary>
              /// Returns 1 for every link and item, the same count the interface method
              /// GetDataItemInstances gives.
              /// </summary>
              public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)

              {

                     try

                     {

                           return 1;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItemInstances(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\")", "ILBO0006", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for counting instances. It also returns 1 from inside the try.
              /// </summary>
              public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)

              {

                     try

                     {

                           return 1;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItemInstances(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\")", "ILBO0006", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for counting instances. It returns 1 regardless of the exception passed
              /// in.
              /// </summary>
              public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)

              {

                     try

                     {

                           return 1;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDataItemInstances(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\")", "ILBO0006", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Start hook for data writes. All ref arguments, including sValue and nInstance, are
              /// left as passed, so the caller sees the same values after the call.
              /// </summary>
              public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : SetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ", sValue = \"" + sValue +  "\")", "ILBO0007", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for data writes. It has the same empty body and the same ILBO0007 report
              /// as the start hook.
              /// </summary>
              public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : SetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ", sValue = \"" + sValue +  "\")", "ILBO0007", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// The exception parameter is already named ex, so the catch variable is exc. The
              /// label and the rethrow use the newly caught exception, not the one passed in.
              /// </summary>
              public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                     }

                     catch(Exception exc)

                     {

                           FillMessageObject("cwomntpiroadl : SetDataItem(sLinkID = \"" + sLinkID +  "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +  ", sValue = \"" + sValue +  "\")", "ILBO0007", exc.Message);

                           throw new Exception(exc.Message, exc);

                     }

              }

              /// <summary>
              /// Overload of GetVariable that takes the name and the table by ref. Like the
              /// interface method, it returns null for every name.
              /// </summary>
              public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetVariable(sVariable = \"" + sVariable +  "\")", "ILBO0008", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Unlike the other hooks, the PerformTask hooks do not rethrow. The catch reports
              /// the failure and returns false, so the caller receives a result instead of an
              /// exception.
              /// </summary>
              public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)

              {

                     // Assigned before the try because the catch also returns normally. The out
                     // parameter has to be set on both return paths.
                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                           return false;

                     }

              }

              /// <summary>
              /// Gets the context, session manager, message object, screen launcher and data broker
              /// by ref. It leaves all of them as passed and returns true with an empty URL.
              /// </summary>
              public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)

              {

                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                           return false;

                     }

              }

              /// <summary>
              /// Has the same signature and the same result as PerformTask_After_Context: true, an
              /// empty URL, and every ref left unchanged.
              /// </summary>
              public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)

              {

                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                           return false;

                     }

              }

              /// <summary>
              /// Also takes bServiceResult by ref. The hook returns true whatever that flag holds
              /// and leaves it unchanged.
              /// </summary>
              public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)

              {

                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                           return false;

                     }

              }

              /// <summary>
              /// Final PerformTask hook. It returns true and leaves bServiceResult and the other
              /// references as passed.
              /// </summary>
              public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)

              {

                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                           return false;

                     }

              }

              /// <summary>
              /// Error hook for tasks. The parameter takes the name ex, so the catch uses exx. On
              /// failure it returns false, as the other PerformTask hooks do.
              /// </summary>
              public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)

              {

                     sTargetURL = "";

                     try

                     {

                           return true;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName +  "\", sEventDetails = \"" + sEventDetails +  "\")", "ILBO0009", exx.Message);

                           return false;

                     }

              }

              /// <summary>
              /// UpdateScreenData hook with an empty body. Each UpdateScreenData hook reports under
              /// ILBO0010 and rethrows.
              /// </summary>
              public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : UpdateScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0010", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Hook that leaves the tab name, the node and the table as passed for every tab,
              /// since its body holds no statements.
              /// </summary>
              public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : UpdateScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0010", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for screen updates. It has the same empty body as the start hook.
              /// </summary>
              public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : UpdateScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0010", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for screen updates. It catches into exx because ex names the passed
              /// exception.
              /// </summary>
              public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : UpdateScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0010", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Each PreProcess1 hook returns true from inside the try. A failure reports under
              /// ILBO0011 and rethrows.
              /// </summary>
              public bool PreProcess1_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess1()", "ILBO0011", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for the first preprocessing step. It returns true.
              /// </summary>
              public bool PreProcess1_End(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess1()", "ILBO0011", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for the first step. It returns true and leaves the passed exception as
              /// is.
              /// </summary>
              public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess1()", "ILBO0011", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Start hook for the second preprocessing step. It returns true, and a failure is
              /// reported under ILBO0012.
              /// </summary>
              public bool PreProcess2_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess2()", "ILBO0012", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Returns true, like the other PreProcess2 hooks, and leaves the table as passed.
              /// </summary>
              public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess1()", "ILBO0011", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for the second step. It returns true.
              /// </summary>
              public bool PreProcess2_End(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess2()", "ILBO0012", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for the second step. It returns true, and a failure inside it is
              /// reported with the code ILBO0012.
              /// </summary>
              public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess2()", "ILBO0012", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Start hook for the third preprocessing step. It returns true, and a failure is
              /// reported under ILBO0013.
              /// </summary>
              public bool PreProcess3_Start(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess3()", "ILBO0013", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Returns true and leaves the context table as passed.
              /// </summary>
              public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess1()", "ILBO0011", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for the third step. It returns true.
              /// </summary>
              public bool PreProcess3_End(ref Hashtable htContextItems)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess3()", "ILBO0013", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for the third step. It returns true whatever exception was passed.
              /// </summary>
              public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : PreProcess3()", "ILBO0013", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Returns null for every context name. This differs from the interface method
              /// GetContextValue, which returns true.
              /// </summary>
              public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetContextValue(sContextName = \"" + sContextName +  "\")", "ILBO0014", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for context lookup. It returns null.
              /// </summary>
              public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetContextValue(sContextName = \"" + sContextName +  "\")", "ILBO0014", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for context lookup. It returns null and leaves the exception unchanged.
              /// </summary>
              public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                           return null;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : GetContextValue(sContextName = \"" + sContextName +  "\")", "ILBO0014", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Start hook for storing a context value. The name and the value come by ref and are
              /// left as passed.
              /// </summary>
              public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : SetContextValue(sContextName = \"" + sContextName +  "\", sContextValue = " + sContextValue +  ")", "ILBO0015", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for storing a context value. It has an empty body and reports under
              /// ILBO0015.
              /// </summary>
              public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : SetContextValue(sContextName = \"" + sContextName +  "\", sContextValue = " + sContextValue +  ")", "ILBO0015", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for storing a context value. A null value shows as empty text in its
              /// label, as in SetContextValue.
              /// </summary>
              public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : SetContextValue(sContextName = \"" + sContextName +  "\", sContextValue = " + sContextValue +  ")", "ILBO0015", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Start hook for reading screen data. The node and the tab name are left unchanged.
              /// </summary>
              public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0016", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for reading screen data. It reports under ILBO0016.
              /// </summary>
              public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)

              {

                     try

                     {
                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0016", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for reading screen data. It catches into exx because ex is the
              /// parameter.
              /// </summary>
              public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)

              {

                     try

                     {
                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : GetScreenData(sTabName = \"" + sTabName +  "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\")", "ILBO0016", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// Unlike the other hook groups, the GetTaskData hooks take no context table. This
              /// one has an empty body and reports under ILBO0017.
              /// </summary>
              public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetTaskData(sTabName = \"" + sTabName +  "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for task data. It leaves the tab, task and node as passed.
              /// </summary>
              public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)

              {

                     try

                     {

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetTaskData(sTabName = \"" + sTabName +  "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for task data. It leaves the passed exception unchanged.
              /// </summary>
              public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)

              {

                     try

                     {
                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : GetTaskData(sTabName = \"" + sTabName +  "\", sTaskName = \"" + sTaskName +  "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// The GetDisplayURL hooks always return an empty string.
              /// </summary>
              public string GetDisplayURL_Start(ref string sTabName)

              {

                     try

                     {

                           return "";

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDisplayURL(sTabName = \"" + sTabName +  "\")", "ILBO0018", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for the display URL. It returns the same empty string as the start hook.
              /// </summary>
              public string GetDisplayURL_End(ref string sTabName)

              {

                     try

                     {

                           return "";

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : GetDisplayURL(sTabName = \"" + sTabName +  "\")", "ILBO0018", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for the display URL. It returns an empty string and leaves the
              /// exception as passed.
              /// </summary>
              public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)

              {

                     try

                     {

                           return "";

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : GetDisplayURL(sTabName = \"" + sTabName +  "\")", "ILBO0018", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }

              /// <summary>
              /// The ExecuteService hooks take the service name by ref and return true. Their
              /// failures use ILBO0019, a code that no interface method in this class uses.
              /// </summary>
              public bool ExecuteService_Start(ref string sServiceName)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : ExecuteService(sServiceName = \"" + sServiceName +  "\")", "ILBO0019", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// End hook for a service call. It returns true for any service name.
              /// </summary>
              public bool ExecuteService_End(ref string sServiceName)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception ex)

                     {

                           FillMessageObject("cwomntpiroadl : ExecuteService(sServiceName = \"" + sServiceName +  "\")", "ILBO0019", ex.Message);

                           throw new Exception(ex.Message, ex);

                     }

              }

              /// <summary>
              /// Error hook for a service call. It returns true whatever exception was passed, and
              /// catches into exx because ex names the parameter.
              /// </summary>
              public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)

              {

                     try

                     {

                           return true;

                     }

                     catch(Exception exx)

                     {

                           FillMessageObject("cwomntpiroadl : ExecuteService(sServiceName = \"" + sServiceName +  "\")", "ILBO0019", exx.Message);

                           throw new Exception(exx.Message, exx);

                     }

              }
       
       }
}
