/*
 * Runs one callout class from App.ScreenLogic outside the screen runtime. It sets up an ASP.NET
 * request whose session holds a SessionManager, creates the class named by the first argument and
 * loads the screen XML file named by the second. Main then calls the class's IILBO, IContext and
 * IIlboCallOut methods stage by stage, from construction to reset, and prints what each returned
 * through the Show overloads. The hooks share one context Hashtable and the same locals, passed by
 * ref, so whatever one hook changes reaches the hooks after it. Last it prints the screen XML and
 * the messages held by the session's message object.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace App.ScreenLogic.Example
{
    /// <summary>
    /// Does the screen runtime's part for one screen request: loads a callout class by name and
    /// calls each of its hooks once, in the order of a request, printing what each returned.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Returns 1 with the usage text when there are not exactly two arguments or the class is
        /// not found, and 0 after the last hook. Nothing here catches exceptions, so a failure in
        /// loading the assembly or the XML file, in a cast or in any hook ends the run.
        /// </summary>
        public static int Main(string[] args)
        {
            // Assembly.GetType(string) returns null for an unknown name rather than throwing, so a
            // misspelled class falls through to the usage text. With, say, one argument the load
            // is skipped and the type is null as well. Assembly.Load itself still throws when
            // App.ScreenLogic cannot be found.
            Type tCallOut = args.Length == 2 ? Assembly.Load("App.ScreenLogic").GetType("App.ScreenLogic." + args[0]) : null;
            if (tCallOut == null)
            {
                // Any type in the App.ScreenLogic namespace passes the check above, but it fails
                // at the casts below unless it implements all three interfaces.
                Console.WriteLine("usage: dotnet run --project example -- <IlboScreenHandler|UiProfileIlboHandler|cwomntpient|cwomntpimain> <screen XML file>");
                return 1;
            }

            // The current request, with the session manager in its session, as the runtime has it.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches a writable in-process session with a 20-minute timeout. Without it
            // HttpContext.Current.Session is null and storing the session manager would throw.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
            SessionManager objSessionManager = new SessionManager();
            // FillMessageObject in the callout classes looks the session manager up under this
            // key, so messages it adds reach objSessionManager and are printed at the end.
            HttpContext.Current.Session["SessionManager"] = objSessionManager;

            // Needs a public parameterless constructor. One instance serves as IILBO, IContext and
            // IIlboCallOut, so state changed through one view is seen through the others; a
            // missing interface throws InvalidCastException at its cast.
            object objCallOut = Activator.CreateInstance(tCallOut);
            IILBO iIlbo = (IILBO)objCallOut;
            IContext iContext = (IContext)objCallOut;
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;

            XmlDocument xmlScreen = new XmlDocument();
            // Load throws for a missing file or malformed XML before any hook has run.
            xmlScreen.Load(args[1]);
            XmlNode nodeScreenInfo = xmlScreen.DocumentElement;

            // Passed by ref to every hook that takes it, so entries a hook adds, or a new table it
            // assigns, carry over to each later hook.
            Hashtable htContextItems = new Hashtable();
            // Most of these go in by ref, so a hook that rewrites one changes what every later
            // call receives. sTargetURL needs no initial value because it is only passed as out
            // before it is read.
            string sControlID = "txtCustomer", sEventName = "click", sEventDetails = "", sTargetURL;
            string sTabName = "main", sTaskName = "getcustomer", sServiceName = "cwomntpisrv", sLinkID = "lnkCustomer";
            string sDataItemName = "customer_code", sValue = "C001", sVariable = "ou", sContextName = "component";
            long nInstance = 1;
            object sContextValue = "cwomntpi";
            bool bServiceResult = true;
            // Handed to the ErrHdlr hooks, which are called here in sequence even though nothing
            // has failed.
            Exception exx = new Exception("sample error");
            ISessionManager ISManager = objSessionManager;
            // The PerformTask hooks take IMsg by ref and may swap it, so the cast at the end reads
            // whatever object it holds by then.
            IMessage IMsg = objSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;

            // Construction
            Show("Constructor_Start", iCallOut.Constructor_Start(ref htContextItems));
            // Void hooks go through the one-argument Show, which only reports completion. Bool
            // results such as Constructor_Start's go through Show(string, object). No result
            // decides whether a later hook runs: a false still leaves every following call in
            // place.
            iCallOut.AddViewInfo_Start(ref htContextItems); Show("AddViewInfo_Start");
            iCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref iContext); Show("AddViewInfo_After_Context");
            iCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref iContext); Show("AddViewInfo_End");
            iCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref iContext, ref exx); Show("AddViewInfo_ErrHdlr");
            Show("Constructor_After_AddViewInfo", iCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            iCallOut.InitializeControls_Start(ref htContextItems); Show("InitializeControls_Start");
            iCallOut.InitializeControls_End(ref htContextItems); Show("InitializeControls_End");
            iCallOut.InitializeControls_ErrHdlr(ref htContextItems, ref exx); Show("InitializeControls_ErrHdlr");
            Show("Constructor_After_InitializeControls", iCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Show("Constructor_End", iCallOut.Constructor_End(ref htContextItems));

            // Controls, variables and data items
            Show("GetControl", iIlbo.GetControl(sControlID));
            // Each Start, End and ErrHdlr hook runs right after its IILBO method, with the same
            // variables. sControlID is passed by ref here, so a hook that rewrites it changes the
            // control ID that PerformTask receives later.
            Show("GetControl_Start", iCallOut.GetControl_Start(ref htContextItems, ref sControlID));
            Show("GetControl_End", iCallOut.GetControl_End(ref htContextItems, ref sControlID));
            Show("GetControl_ErrHdlr", iCallOut.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exx));
            Show("GetVariable", iIlbo.GetVariable(sVariable));
            Show("GetVariable (staged)", iCallOut.GetVariable(ref sVariable, ref htContextItems));
            Show("GetDataItem", iIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Show("GetDataItem_Start", iCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem_End", iCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem_ErrHdlr", iCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exx));
            Show("GetDataItemInstances", iIlbo.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetDataItemInstances_Start", iCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances_End", iCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances_ErrHdlr", iCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exx));
            iIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue); Show("SetDataItem");
            iCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); Show("SetDataItem_Start");
            iCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); Show("SetDataItem_End");
            iCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exx); Show("SetDataItem_ErrHdlr");

            // Context values
            Show("GetContextValue", iContext.GetContextValue(sContextName));
            Show("GetContextValue_Start", iCallOut.GetContextValue_Start(ref sContextName, ref htContextItems));
            Show("GetContextValue_End", iCallOut.GetContextValue_End(ref sContextName, ref htContextItems));
            Show("GetContextValue_ErrHdlr", iCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref exx));
            // sContextValue is typed object because a ref argument must match the parameter type
            // exactly, and the SetContextValue hooks take object by ref; a string variable would
            // not compile.
            iContext.SetContextValue(sContextName, sContextValue); Show("SetContextValue");
            iCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems); Show("SetContextValue_Start");
            iCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems); Show("SetContextValue_End");
            iCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref exx); Show("SetContextValue_ErrHdlr");

            // The task with its service
            Show("PreProcess1", iIlbo.PreProcess1());
            Show("PreProcess1_Start", iCallOut.PreProcess1_Start(ref htContextItems));
            Show("PreProcess1_End", iCallOut.PreProcess1_End(ref htContextItems));
            Show("PreProcess1_ErrHdlr", iCallOut.PreProcess1_ErrHdlr(ref htContextItems, ref exx));
            Show("PreProcess2", iIlbo.PreProcess2());
            Show("PreProcess2_Start", iCallOut.PreProcess2_Start(ref htContextItems));
            // No service runs between Start and After_ExecuteService here, so this hook follows
            // Start directly.
            Show("PreProcess2_After_ExecuteService", iCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
            Show("PreProcess2_End", iCallOut.PreProcess2_End(ref htContextItems));
            Show("PreProcess2_ErrHdlr", iCallOut.PreProcess2_ErrHdlr(ref htContextItems, ref exx));
            Show("PreProcess3", iIlbo.PreProcess3());
            Show("PreProcess3_Start", iCallOut.PreProcess3_Start(ref htContextItems));
            Show("PreProcess3_After_ExecuteService", iCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
            Show("PreProcess3_End", iCallOut.PreProcess3_End(ref htContextItems));
            Show("PreProcess3_ErrHdlr", iCallOut.PreProcess3_ErrHdlr(ref htContextItems, ref exx));
            // Arguments are evaluated left to right, so PerformTask has already assigned
            // sTargetURL through its out parameter when the third argument reads it. Each line
            // therefore shows the URL that the same call produced.
            Show("PerformTask", iIlbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);
            Show("PerformTask_Start", iCallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sTargetURL);
            // IHandler and IDBroker start as null. Because they are ref, a hook that replaces one,
            // or IMsg, hands the replacement to every later PerformTask hook.
            Show("PerformTask_After_Context", iCallOut.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Show("PerformTask_Before_ExecuteService", iCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // No service is executed between these hooks. bServiceResult stays true unless a hook
            // changes it by ref.
            Show("ExecuteService_Start", iCallOut.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", iCallOut.ExecuteService_End(ref sServiceName));
            Show("ExecuteService_ErrHdlr", iCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref exx));
            Show("PerformTask_After_ExecuteService", iCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask_End", iCallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask_ErrHdlr", iCallOut.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref exx), sTargetURL);

            // Screen data
            iIlbo.GetScreenData(sTabName, nodeScreenInfo); Show("GetScreenData");
            iCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems); Show("GetScreenData_Start");
            iCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems); Show("GetScreenData_End");
            iCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx); Show("GetScreenData_ErrHdlr");
            iIlbo.UpdateScreenData(sTabName, nodeScreenInfo); Show("UpdateScreenData");
            iCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems); Show("UpdateScreenData_Start");
            iCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems); Show("UpdateScreenData_Inside_SelectCase_TabName");
            iCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems); Show("UpdateScreenData_End");
            iCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx); Show("UpdateScreenData_ErrHdlr");
            iIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo); Show("GetTaskData");
            iCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo); Show("GetTaskData_Start");
            iCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo); Show("GetTaskData_End");
            iCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx); Show("GetTaskData_ErrHdlr");
            Show("GetDisplayURL", iIlbo.GetDisplayURL(sTabName));
            Show("GetDisplayURL_Start", iCallOut.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL_End", iCallOut.GetDisplayURL_End(ref sTabName));
            Show("GetDisplayURL_ErrHdlr", iCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref exx));

            // Reset
            iIlbo.ResetControls(); Show("ResetControls");
            iCallOut.ResetControls_Start(ref htContextItems); Show("ResetControls_Start");
            iCallOut.ResetControls_End(ref htContextItems); Show("ResetControls_End");
            iCallOut.ResetControls_ErrHdlr(ref htContextItems, ref exx); Show("ResetControls_ErrHdlr");

            // nodeScreenInfo was passed by ref, so this prints whatever node the last hook left
            // there, which is not necessarily the document element.
            Console.WriteLine("screen XML: " + nodeScreenInfo.OuterXml);
            // Throws InvalidCastException if a hook left IMsg holding an IMessage that is not a
            // Message.
            Message objMessage = (Message)IMsg;
            Console.WriteLine("messages: " + objMessage.Messages.Count);
            foreach (string[] sMessage in objMessage.Messages)
                Console.WriteLine("  " + string.Join(" | ", sMessage));
            return 0;
        }

        private static void Show(string sHook)
        {
            Console.WriteLine(sHook + ": done");
        }

        /// <summary>
        /// Null prints as null, and strings are quoted so an empty result shows as "" instead of
        /// nothing. Anything else uses ToString: a long 1 prints 1, a bool true prints True. Bools
        /// reach this overload boxed, because there is no Show(string, bool).
        /// </summary>
        private static void Show(string sHook, object objResult)
        {
            Console.WriteLine(sHook + ": returned " + (objResult == null ? "null" : objResult is string ? "\"" + objResult + "\"" : objResult));
        }

        private static void Show(string sHook, bool bResult, string sTargetURL)
        {
            // The bool prints as True or False. A null target URL prints as empty quotes, because
            // string concatenation treats null as empty.
            Console.WriteLine(sHook + ": returned " + bResult + ", target URL \"" + sTargetURL + "\"");
        }
    }
}
