/*
 * Implements the screen-handler and callout interfaces with fixed default results. Lookups return
 * null or an empty string, instance counts return 1, and pre-process, task and service hooks
 * return true, while setters and data hooks leave their arguments as they are. Each method wraps
 * its body in a try/catch. Most catch blocks record the method signature and an ILBO code through
 * FillMessageObject and then rethrow the error wrapped in a new Exception. The PerformTask hooks
 * instead record the error and return false, and the Constructor hooks rethrow without recording
 * anything. FillMessageObject reads the message object from the current HTTP session, so errors
 * are only recorded inside a request whose session holds a "SessionManager" entry.
 */
using System;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

using System.Xml;
using System.Collections;

namespace App.ScreenLogic
{
 /// <summary>
 /// Implements IILBO, IContext and IIlboCallOut together. It has no fields and no constructor, so
 /// an instance carries no state of its own. Every result depends only on the arguments, and error
 /// reporting depends on the current HTTP session reached through FillMessageObject.
 /// </summary>
 public class IlboScreenHandler : IILBO, IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
  {
    #region IILBO Members
 #region  Old

 /// <summary>
 /// Returns null for every control ID, so a caller gets no control object from this handler and
 /// must handle a null result. Failures are labelled with the "ep_ui_prf" prefix and code ILBO0004
 /// before being rethrown.
 /// </summary>
 public IControl GetControl(System.String sControlID) 
    { 
        try
        {
        return null;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID +  "\")" , "ILBO0004" , ex.Message);
            // Wrapping keeps the original message and stores the caught exception as
            // InnerException. A caller that catches a specific exception type therefore sees only
            // System.Exception here, and must read InnerException to get the original type and
            // stack trace.
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Returns an empty string rather than null for every link, data item and instance number, so
 /// callers can use the result directly without a null check.
 /// </summary>
 public System.String GetDataItem(System.String sLinkID, System.String sDataItemName, System.Int64 nInstance) 
    { 
        try
        {
        return "";
        }
        catch(Exception ex)
        {
            // The message label repeats the call with its arguments. For example, sLinkID "L1",
            // sDataItemName "qty" and nInstance 2 give: ep_ui_prf : GetDataItem(sLinkID = "L1",
            // sDataItemName = "qty", nInstance = 2). String arguments are quoted; the Int64
            // instance number is not.
            FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Discards sValue: nothing is stored, so a later GetDataItem for the same link, item and instance
 /// still returns an empty string.
 /// </summary>
 public void SetDataItem(System.String sLinkID, System.String sDataItemName, System.Int64 nInstance, System.String sValue) 
    { 
        try
        {
        }
        catch(Exception ex)
        {
            // The full sValue is copied into the label between quotes. A long value therefore
            // makes an equally long entry in the message object.
            FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")" , "ILBO0007" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Leaves nodeScreenInfo unchanged. Any XML the caller passes in comes back exactly as it was
 /// sent.
 /// </summary>
 public void UpdateScreenData(System.String sTabName, XmlNode nodeScreenInfo) 
    { 
        try
        {
        }
        catch(Exception ex)
        {
            // OuterXml serializes the node together with all of its children and attributes, so
            // the size of the recorded label grows with the screen-info node passed in.
            FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml  + "\")" , "ILBO0010" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }

    }
    
 /// <summary>
 /// Returns null for every variable name, including null or empty names, so no global variable is
 /// ever exposed through this method.
 /// </summary>
 public IGlobalVariable GetVariable(System.String sVariable) 
    { 
        try
        {
        return null;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")" , "ILBO0008" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Reports success for every control, event and event-details combination. It performs no
 /// navigation and assigns an empty target URL.
 /// </summary>
 public System.Boolean PerformTask(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL) 
    { 
        // An out parameter must be assigned on every path that returns normally. Assigning it
        // before the try block covers the return-true path, whatever the try body later does.
        sTargetURL = "";
        try
        {
        return true;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")" , "ILBO0009" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }

    /// <summary>
    /// Reports exactly one instance for every link and data item name. A caller that sizes a loop
    /// from this result will therefore visit instance 1 only.
    /// </summary>
    public System.Int64 GetDataItemInstances(System.String sLinkID, System.String sDataItemName)
    {
        try
        {
            return 1;
        }
        catch (Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
            throw new Exception(ex.Message, ex);
        }
    }



    /// <summary>
    /// Returns true for the first pre-processing step. PreProcess2 and PreProcess3 below behave the
    /// same way, and each of the three reports under its own code.
    /// </summary>
    public System.Boolean PreProcess1()
    {
        try
        {
        return true;
        }
        catch(Exception ex)
        {
            // The three pre-processing methods use consecutive codes: PreProcess1 uses ILBO0011,
            // PreProcess2 uses ILBO0012 and PreProcess3 uses ILBO0013.
            FillMessageObject("ep_ui_prf : PreProcess1()" , "ILBO0011" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 public System.Boolean PreProcess2() 
    { 
        try
        {
        return true;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : PreProcess2()" , "ILBO0012" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }

 public System.Boolean PreProcess3() 
    { 
        try
        {
        return true;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : PreProcess3()" , "ILBO0013" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }

    /// <summary>
    /// Performs no reset: controls keep whatever state they already had, and the method returns
    /// normally.
    /// </summary>
    public void ResetControls()
    {
        try
        {
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : ResetControls()" , "ILBO0002" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Adds nothing to nodeScreenInfo, so the caller's XML node comes back exactly as it was passed
 /// in, for any tab name.
 /// </summary>
 public void GetScreenData(System.String sTabName, XmlNode nodeScreenInfo) 
    { 
        try
        {
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Leaves nodeScreenInfo unchanged for every tab and task name pair. Failures are recorded with
 /// the task name included in the label under ILBO0017.
 /// </summary>
 public void GetTaskData(System.String sTabName, System.String sTaskName, XmlNode nodeScreenInfo) 
    { 
        try
        {
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Returns an empty string as the display URL for every tab name, never null.
 /// </summary>
 public System.String GetDisplayURL(System.String sTabName) 
    { 
        try
        {
        return "";
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")" , "ILBO0018" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Stores nothing: the name and value are ignored, and a later GetContextValue does not reflect
 /// them.
 /// </summary>
 public void SetContextValue(System.String sContextName, System.Object sContextValue) 
    { 
        try
        {
        }
        catch(Exception ex)
        {
            // Unlike the other arguments, sContextValue is joined without quotes. String
            // concatenation calls its ToString, so the value 5 appears as sContextValue = 5), and
            // a null value appears as an empty text.
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" , "ILBO0015" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
    }
    
 /// <summary>
 /// Returns a boxed true for every context name. GetContextValue_Start and the other context hooks
 /// below return null instead, so callers must not assume the two paths give the same result.
 /// </summary>
 public System.Object GetContextValue(System.String sContextName) 
    { 
        try
        {
        return true;
        }
        catch(Exception ex)
        {
            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")" , "ILBO0014" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
	    }
    }

 #endregion

 #region  New



 //Constructor_Start
 public System.Boolean Constructor_Start(ref System.Collections.Hashtable htContextItems)
 {
    // The four Constructor hooks take the context table by reference, leave it untouched and
    // return true. Their catch blocks rethrow without calling FillMessageObject, so failures here
    // are not recorded in the session message object.
    try
    {
        return true;
    }
    catch (Exception ex)
    {
         
        throw new Exception(ex.Message, ex);
    }
 }

 //Constructor_After_AddViewInfo
 public System.Boolean Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
 {
    // Same pattern as Constructor_Start: it returns true and the caller's table reference is kept.
    try
    {
        return true;
    }
    catch (Exception ex)
    {
         
        throw new Exception(ex.Message, ex);
    }
 }

 

 //Constructor_After_InitializeControls
 public System.Boolean Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
 {
    // Returns true without reading the table. A failure would be rethrown without being recorded.
    try
    {
        return true;
    }
    catch (Exception ex)
    {
         
        throw new Exception(ex.Message, ex);
    }    
 }
 
 //Constructor_End
 public System.Boolean Constructor_End(ref System.Collections.Hashtable htContextItems)
 {
    try
    {
        // Returns true; the caller's htContextItems reference is not replaced.
        return true;
    }
    catch (Exception ex)
    {
         
        throw new Exception(ex.Message, ex);
    }
 }


 //InitializeControls_Start
 public  void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
 {
        // InitializeControls_Start, _End and _ErrHdlr all use the label "IlboScreenHandler :
        // InitializeControls()" and code ILBO0001. A recorded message therefore cannot tell which
        // of the three hooks raised it.
        try
        {
        }
        catch(Exception ex)
        {
            FillMessageObject("IlboScreenHandler : InitializeControls()" , "ILBO0001" , ex.Message);
            throw new Exception( ex.Message, ex ) ;
        }
 }


        //InitializeControls_End
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            // Does nothing with the context table, so the caller's table comes back with its
            // entries unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //InitializeControls_ErrHdlr
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Receives the pending exception by reference and leaves it as is, so the caller's
            // exception variable still holds the same exception object after the call.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //ResetControls_Start
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            // The three ResetControls hooks share code ILBO0002 with the ResetControls method
            // above, and all of them leave the context table unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //ResetControls_End
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //ResetControls_ErrHdlr
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Leaves both the context table and the exception passed by reference unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //AddViewInfo_Start
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            // The AddViewInfo hooks report under ILBO0003. This one receives only the context
            // table and makes no changes to it.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //AddViewInfo_After_Context
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // The session manager and context are passed by reference, so assigning either one
            // would replace the caller's own reference. This hook assigns neither.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //AddViewInfo_End
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // Leaves the session manager, context and context table as the caller passed them.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //AddViewInfo_ErrHdlr
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref System.Exception exx)
        {
            // Receives the exception along with the session objects, all by reference, and changes
            // none of them.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetControl_Start
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref System.String sControlID)
        {
            // Returns null as the control, the same result as GetControl above. sControlID is
            // passed by reference but is not rewritten.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetControl_End
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref System.String sControlID)
        {
            // Returns null for every control ID and leaves the caller's ID variable unchanged.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetControl_ErrHdlr
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.String sControlID, ref System.Exception exx)
        {
            // Returns null even while an exception is pending. The exception passed in is not
            // rethrown here.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItem_Start
        public System.String GetDataItem_Start(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.Collections.Hashtable htContextItems)
        {
            // All four arguments, including nInstance, are passed by reference, so a hook could
            // rewrite the caller's link, name or instance. This one leaves them unchanged and
            // returns an empty string.
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItem_End
        public System.String GetDataItem_End(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.Collections.Hashtable htContextItems)
        {
            // Returns an empty string and leaves every reference argument as passed.
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItem_ErrHdlr
        public System.String GetDataItem_ErrHdlr(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Returns an empty string even when called with a pending exception. The exception is
            // neither cleared nor replaced.
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItemInstances_Start
        public System.Int64 GetDataItemInstances_Start(ref System.String sLinkID, ref System.String sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns 1 and leaves the link and item names unchanged, matching
            // GetDataItemInstances above.
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItemInstances_End
        public System.Int64 GetDataItemInstances_End(ref System.String sLinkID, ref System.String sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns 1 for every link and item; the context table is not read.
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDataItemInstances_ErrHdlr
        public System.Int64 GetDataItemInstances_ErrHdlr(ref System.String sLinkID, ref System.String sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
        {
            // Returns 1 even while handling an exception, so a caller that uses this result still
            // sees one instance.
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //SetDataItem_Start
        public void SetDataItem_Start(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.String sValue, ref System.Collections.Hashtable htContextItems)
        {
            // Leaves sValue and the other reference arguments unchanged, so the caller's value
            // goes on as passed.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //SetDataItem_End
        public void SetDataItem_End(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.String sValue, ref System.Collections.Hashtable htContextItems)
        {
            // Nothing is written to the caller's variables or to the context table.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //SetDataItem_ErrHdlr
        public void SetDataItem_ErrHdlr(ref System.String sLinkID, ref System.String sDataItemName, ref System.Int64 nInstance, ref System.String sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // The catch variable is named ex1 because the parameter ex is already in scope, and C#
            // does not allow a local or catch variable to reuse a name in the same scope.
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //GetVariable
        public IGlobalVariable GetVariable(ref System.String sVariable, ref System.Collections.Hashtable htContextItems)
        {
            // This overload sits alongside the Old-region GetVariable because its parameters
            // differ: it takes the name by reference plus a context table. It likewise returns
            // null for every name.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PerformTask_Start
        public System.Boolean PerformTask_Start(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            // Assigned before the try block so that the catch path, which returns false, also
            // leaves the out parameter definitely assigned.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // The PerformTask hooks record the error and return false instead of rethrowing. A
                // caller sees the failure as a false result, with the details in the session
                // message object.
                return false;
            }
        }

        //PerformTask_After_Context
        public System.Boolean PerformTask_After_Context(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Receives the context, session manager, message object, launcher and data broker by
            // reference. None are read or replaced, and the hook returns true with an empty URL.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        //PerformTask_Before_ExecuteService
        public System.Boolean PerformTask_Before_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Returns true regardless of the control and event, and does not block the step it is
            // named for.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }


        //PerformTask_After_ExecuteService
        public System.Boolean PerformTask_After_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref System.Boolean bServiceResult)
        {
            // bServiceResult is passed by reference but not read, so this hook returns true
            // whether the service result is true or false.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        //PerformTask_End
        public System.Boolean PerformTask_End(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref System.Boolean bServiceResult)
        {
            // Like the step before it, this hook ignores bServiceResult and returns true with an
            // empty target URL.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        //PerformTask_ErrHdlr
        public System.Boolean PerformTask_ErrHdlr(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Returns true with an empty URL even while handling an exception. The exception
            // passed by reference is left unchanged.
            sTargetURL = "";

            try
            {
                return true;

            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }

        //UpdateScreenData_Start
        public void UpdateScreenData_Start(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // The UpdateScreenData hooks share code ILBO0010. This one leaves the tab name, node
            // and table unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //UpdateScreenData_Inside_SelectCase_TabName
        public void UpdateScreenData_Inside_SelectCase_TabName(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Receives the tab name by reference and leaves it, the node and the table as the
            // caller passed them.
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //UpdateScreenData_End
        public void UpdateScreenData_End(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // Returns normally without touching nodeScreenInfo, so the caller's node is unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //UpdateScreenData_ErrHdlr
        public void UpdateScreenData_ErrHdlr(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Leaves the pending exception and the node unchanged, and returns normally.
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //PreProcess1_Start
        public System.Boolean PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true without reading the context table.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess1_End
        public System.Boolean PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess1_ErrHdlr
        public System.Boolean PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Returns true even when handed an exception. The exception stays in the caller's
            // variable unchanged.
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        //PreProcess2_Start
        public System.Boolean PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true for the start of the second pre-processing step.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        //PreProcess2_After_ExecuteService
        public System.Boolean PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true whatever the outcome of the executed service, and leaves the table
            // unchanged.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess2_End
        public System.Boolean PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess2_ErrHdlr
        public System.Boolean PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        //PreProcess3_Start
        public System.Boolean PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true for the start of the third pre-processing step, without reading the
            // table.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        //PreProcess3_After_ExecuteService
        public System.Boolean PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            // Returns true and leaves the context table unchanged.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess3_End
        public System.Boolean PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //PreProcess3_ErrHdlr
        public System.Boolean PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //GetContextValue_Start
        public System.Object GetContextValue_Start(ref System.String sContextName, ref System.Collections.Hashtable htContextItems)
        {
            // Returns null for every context name. This differs from the boxed true returned by
            // GetContextValue in the Old region.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetContextValue_End
        public System.Object GetContextValue_End(ref System.String sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetContextValue_ErrHdlr
        public System.Object GetContextValue_ErrHdlr(ref System.String sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            // Returns null even while an exception is pending, and changes neither the name nor
            // the table.
            try
            {
                return null;
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        //SetContextValue_Start
        public void SetContextValue_Start(ref System.String sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            // Stores nothing. sContextValue is passed by reference but not replaced, so the
            // caller's object is unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //SetContextValue_End
        public void SetContextValue_End(ref System.String sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //SetContextValue_ErrHdlr
        public void SetContextValue_ErrHdlr(ref System.String sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //GetScreenData_Start
        public void GetScreenData_Start(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            // The GetScreenData hooks share code ILBO0016. This one leaves the node and the table
            // unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetScreenData_End
        public void GetScreenData_End(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetScreenData_ErrHdlr
        public void GetScreenData_ErrHdlr(ref System.String sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //GetTaskData_Start
        public void GetTaskData_Start(ref System.String sTabName, ref System.String sTaskName, ref XmlNode nodeScreenInfo)
        {
            // The GetTaskData hooks take no context table, unlike most of the hooks here. They
            // leave the tab name, task name and node unchanged.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetTaskData_End
        public void GetTaskData_End(ref System.String sTabName, ref System.String sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetTaskData_ErrHdlr
        public void GetTaskData_ErrHdlr(ref System.String sTabName, ref System.String sTaskName, ref XmlNode nodeScreenInfo, ref System.Exception ex)
        {
            // Returns normally with the exception and node left as passed.
            try
            {
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //GetDisplayURL_Start
        public System.String GetDisplayURL_Start(ref System.String sTabName)
        {
            // Returns an empty string for every tab name and leaves the caller's variable
            // unchanged.
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDisplayURL_End
        public System.String GetDisplayURL_End(ref System.String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //GetDisplayURL_ErrHdlr
        public System.String GetDisplayURL_ErrHdlr(ref System.String sTabName, ref System.Exception ex)
        {
            // Returns an empty string even when handed an exception. The exception is neither
            // cleared nor replaced.
            try
            {
                return "";
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        //ExecuteService_Start
        public System.Boolean ExecuteService_Start(ref System.String sServiceName)
        {
            // The ExecuteService hooks report under ILBO0019, a code that no method in the Old
            // region uses. This one returns true for every service name.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //ExecuteService_End
        public System.Boolean ExecuteService_End(ref System.String sServiceName)
        {
            // Returns true for every service name and leaves sServiceName unchanged.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        //ExecuteService_ErrHdlr
        public System.Boolean ExecuteService_ErrHdlr(ref System.String sServiceName, ref System.Exception ex)
        {
            try
            {
                // Returns true even while an exception is pending for the named service.
                return true;
            }
            catch (Exception ex1)
            {
                FillMessageObject("IlboScreenHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        #endregion


        //FillMessageObject method to add messages to IMessage interface methods
        public void FillMessageObject(System.String sMethod, System.String sErrNumber, System.String sErrMessage)
        {
            // Records one message in the session's message object and swallows every failure in
            // doing so. As a result, a reporting problem never replaces the exception the calling
            // catch block is about to rethrow or turn into false.
            try
            {

                // When there is no current HTTP context, reading Current.Session throws. When the
                // session has no "SessionManager" entry, the cast yields null and the next line
                // throws. The empty catch absorbs both cases, so no message is recorded.
                Ramco.VW.RT.Web.Core.ISessionManager ISManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IMessage IMsg = ISManager.GetMessageObject();
                // Passes the error number, error text and method label, followed by an empty
                // string and the fixed value "5", in that order, for every message.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }

    #endregion
  }
}
