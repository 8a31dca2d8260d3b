/*
 * Calls each callout class in CallOuts through the runtime's interfaces with fixed sample
 * arguments and asserts the values its hooks hand back: empty strings, 1, null or true. Several
 * tests also check that the ref arguments, the context table or the screen XML come back
 * unchanged. FillMessageObjectTests reuses CreateCallOut and the same class list. It puts a
 * request with a session into HttpContext.Current and calls FillMessageObject by reflection. It
 * checks that one message reaches the session's SessionManager, and that nothing breaks with no
 * request or no SessionManager; Dispose clears the request after each test.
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
using Xunit;

namespace App.ScreenLogic.Tests
{
    /// <summary>
    /// Each test loads a callout class by name and calls it through the runtime's interfaces, as
    /// the screen runtime does.
    /// </summary>
    public class CalloutTests
    {
        /// <summary>
        /// Each theory runs once per name here. CreateCallOut prefixes App.ScreenLogic, so every
        /// name must be a class in that namespace.
        /// </summary>
        public static readonly TheoryData<string> CallOuts = new TheoryData<string> { "IlboScreenHandler", "UiProfileIlboHandler", "cwomntpient", "cwomntpimain" };

        internal static object CreateCallOut(string sClassName)
        {
            // Passing true makes GetType throw TypeLoadException for an unknown name instead of
            // returning null, so a wrong CallOuts entry fails with that error. Internal so
            // FillMessageObjectTests can create classes the same way.
            return Activator.CreateInstance(Assembly.Load("App.ScreenLogic").GetType("App.ScreenLogic." + sClassName, true));
        }

        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with this
        /// one-entry table. ConstructionAndSetUpHooksLeaveTheContextTable relies on it holding
        /// exactly "ou" = "1".
        /// </summary>
        private Hashtable htContextItems = new Hashtable { { "ou", "1" } };
        /// <summary>
        /// Handed to the ErrHdlr hooks although nothing failed; the assertions expect the same
        /// defaults from them as from the other hooks.
        /// </summary>
        private Exception exx = new Exception("failed");

        [Theory, MemberData(nameof(CallOuts))]
        public void DataItemHooksGiveTheirDefaults(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IILBO iIlbo = (IILBO)objCallOut;
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            string sLinkID = "lnk", sDataItemName = "customer_code", sValue = "C001";
            long nInstance = 2;
            // Keeps the reference, not a copy. Assert.Same below proves no hook assigned a new
            // table through its ref parameter, but not that the entries are unchanged.
            Hashtable htBefore = htContextItems;

            Assert.Equal("", iIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Assert.Equal("", iCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Assert.Equal("", iCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Assert.Equal("", iCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exx));
            // One instance is reported even though nothing has been stored.
            Assert.Equal(1, iIlbo.GetDataItemInstances(sLinkID, sDataItemName));
            Assert.Equal(1, iCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Assert.Equal(1, iCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            Assert.Equal(1, iCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exx));
            iIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            iCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            iCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            iCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exx);
            // Checks that no hook rewrote its ref arguments. The instance is written 2L because
            // elements are compared as boxed objects, and a boxed int 2 does not equal a boxed
            // long 2.
            Assert.Equal(new object[] { "lnk", "customer_code", 2L, "C001" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
            Assert.Same(htBefore, htContextItems);
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void ControlAndVariableHooksGiveNull(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            string sControlID = "txtCustomer", sVariable = "ou";

            // The IILBO methods and their hooks give null both for a control and for a global
            // variable.
            Assert.Null(((IILBO)objCallOut).GetControl(sControlID));
            Assert.Null(iCallOut.GetControl_Start(ref htContextItems, ref sControlID));
            Assert.Null(iCallOut.GetControl_End(ref htContextItems, ref sControlID));
            Assert.Null(iCallOut.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exx));
            Assert.Null(((IILBO)objCallOut).GetVariable(sVariable));
            Assert.Null(iCallOut.GetVariable(ref sVariable, ref htContextItems));
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void TaskHooksLetTheTaskProceedWithNoTargetURL(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            string sTargetURL;
            // The callout itself serves as the context, and the session manager is new and sits in
            // no session.
            IContext ISMContext = (IContext)objCallOut;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = true;

            // Every call must return true and set the URL to an empty string; Assert.Equal with ""
            // also fails when the URL is null.
            Assert.True(((IILBO)objCallOut).PerformTask("btnSave", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_Start("btnSave", "click", "", out sTargetURL, ref htContextItems));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_After_Context("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_Before_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_After_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_End("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.PerformTask_ErrHdlr("btnSave", "click", "", out sTargetURL, ref htContextItems, ref exx));
            Assert.Equal("", sTargetURL);
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void ScreenDataHooksLeaveTheScreenAsItWas(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IILBO iIlbo = (IILBO)objCallOut;
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            XmlDocument xmlScreen = new XmlDocument();
            xmlScreen.LoadXml("<screen><tab name=\"main\"><control id=\"txtCustomer\">C001</control></tab></screen>");
            XmlNode nodeScreenInfo = xmlScreen.DocumentElement;
            // The serialized XML is taken before any hook runs, so it can be compared after all of
            // them.
            string sTabName = "main", sTaskName = "getcustomer", sBefore = nodeScreenInfo.OuterXml;

            iIlbo.GetScreenData(sTabName, nodeScreenInfo);
            iCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            iCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            iCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            iIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
            iCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            iCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            iCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            iCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            iIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            iCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            iCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            iCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx);
            // Assert.Same shows no hook put a different node into the ref parameter. The OuterXml
            // comparison shows none changed its names, attributes or text.
            Assert.Same(xmlScreen.DocumentElement, nodeScreenInfo);
            Assert.Equal(sBefore, nodeScreenInfo.OuterXml);
            Assert.Equal("", iIlbo.GetDisplayURL(sTabName));
            Assert.Equal("", iCallOut.GetDisplayURL_Start(ref sTabName));
            Assert.Equal("", iCallOut.GetDisplayURL_End(ref sTabName));
            Assert.Equal("", iCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref exx));
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void PreProcessAndServiceHooksLetTheRequestGoOn(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IILBO iIlbo = (IILBO)objCallOut;
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            string sServiceName = "cwomntpisrv";

            // && stops at the first false, so if PreProcess1 fails the other two are not called
            // and the assertion fails on that alone.
            Assert.True(iIlbo.PreProcess1() && iIlbo.PreProcess2() && iIlbo.PreProcess3());
            Assert.True(iCallOut.PreProcess1_Start(ref htContextItems));
            Assert.True(iCallOut.PreProcess1_End(ref htContextItems));
            Assert.True(iCallOut.PreProcess1_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(iCallOut.PreProcess2_Start(ref htContextItems));
            Assert.True(iCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
            Assert.True(iCallOut.PreProcess2_End(ref htContextItems));
            Assert.True(iCallOut.PreProcess2_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(iCallOut.PreProcess3_Start(ref htContextItems));
            Assert.True(iCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
            Assert.True(iCallOut.PreProcess3_End(ref htContextItems));
            Assert.True(iCallOut.PreProcess3_ErrHdlr(ref htContextItems, ref exx));
            Assert.True(iCallOut.ExecuteService_Start(ref sServiceName));
            Assert.True(iCallOut.ExecuteService_End(ref sServiceName));
            Assert.True(iCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref exx));
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void ConstructionAndSetUpHooksLeaveTheContextTable(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            Hashtable htBefore = htContextItems;
            ISessionManager ISManager = new SessionManager();
            IContext ISMContext = (IContext)objCallOut;

            // The construction, InitializeControls, ResetControls and AddViewInfo hooks all run,
            // the ErrHdlr ones with the sample exception, before the table is checked.
            Assert.True(iCallOut.Constructor_Start(ref htContextItems));
            Assert.True(iCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(iCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(iCallOut.Constructor_End(ref htContextItems));
            iCallOut.InitializeControls_Start(ref htContextItems);
            iCallOut.InitializeControls_End(ref htContextItems);
            iCallOut.InitializeControls_ErrHdlr(ref htContextItems, ref exx);
            ((IILBO)objCallOut).ResetControls();
            iCallOut.ResetControls_Start(ref htContextItems);
            iCallOut.ResetControls_End(ref htContextItems);
            iCallOut.ResetControls_ErrHdlr(ref htContextItems, ref exx);
            iCallOut.AddViewInfo_Start(ref htContextItems);
            iCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            iCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            iCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref exx);
            // Together these show no hook replaced the table, changed "ou" or added or removed an
            // entry; Assert.Single needs exactly one.
            Assert.Same(htBefore, htContextItems);
            Assert.Equal("1", htContextItems["ou"]);
            Assert.Single(htContextItems);
        }

        [Theory, MemberData(nameof(CallOuts))]
        public void ContextHooksGiveTheirDefaults(string sClassName)
        {
            object objCallOut = CreateCallOut(sClassName);
            IContext iContext = (IContext)objCallOut;
            IIlboCallOut iCallOut = (IIlboCallOut)objCallOut;
            string sContextName = "component";
            object sContextValue = "cwomntpi";

            // GetContextValue itself gives the boolean true, not null like its three hooks. Boxed
            // values are compared, so a string "True" would fail.
            Assert.Equal(true, iContext.GetContextValue(sContextName));
            Assert.Null(iCallOut.GetContextValue_Start(ref sContextName, ref htContextItems));
            Assert.Null(iCallOut.GetContextValue_End(ref sContextName, ref htContextItems));
            Assert.Null(iCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref exx));
            iContext.SetContextValue(sContextName, sContextValue);
            iCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            iCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            iCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref exx);
            // The SetContextValue hooks take the value by ref, and this shows none of them
            // replaced it.
            Assert.Equal("cwomntpi", sContextValue);
        }
    }

    /// <summary>
    /// FillMessageObject reads the current request, which is global to the run: these tests run
    /// one at a time and leave no request behind.
    /// </summary>
    public class FillMessageObjectTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test in this class, so a request set by one test is gone
        /// before the next.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
        }

        /// <summary>
        /// Builds the same request and in-process session as the example program but stores no
        /// SessionManager; each test decides whether to add one.
        /// </summary>
        private static void StartRequest()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
        }

        /// <summary>
        /// GetMethod(string) finds only a public method and throws AmbiguousMatchException if the
        /// name is overloaded. An exception inside FillMessageObject reaches the test wrapped in
        /// TargetInvocationException. Arguments go in the order method, number, message.
        /// </summary>
        private static void FillMessageObject(string sClassName, string sMethod, string sErrNumber, string sErrMessage)
        {
            object objCallOut = CalloutTests.CreateCallOut(sClassName);
            objCallOut.GetType().GetMethod("FillMessageObject").Invoke(objCallOut, new object[] { sMethod, sErrNumber, sErrMessage });
        }

        [Theory, MemberData(nameof(CalloutTests.CallOuts), MemberType = typeof(CalloutTests))]
        public void RecordsOneMessageInTheSessionManager(string sClassName)
        {
            StartRequest();
            SessionManager objSessionManager = new SessionManager();
            HttpContext.Current.Session["SessionManager"] = objSessionManager;

            FillMessageObject(sClassName, "cwomntpimain : PreProcess1()", "ILBO0011", "disk full");

            Message objMessage = (Message)objSessionManager.GetMessageObject();
            // Assert.Single fails for zero messages or more than one, and returns the only entry.
            string[] sMessage = Assert.Single(objMessage.Messages);
            // Traced for this call: "ILBO0011" and "disk full" come first, the method string
            // third. The last two values, "" and "5", come from FillMessageObject itself, since no
            // argument carries them.
            Assert.Equal(new[] { "ILBO0011", "disk full", "cwomntpimain : PreProcess1()", "", "5" }, sMessage);
        }

        [Theory, MemberData(nameof(CalloutTests.CallOuts), MemberType = typeof(CalloutTests))]
        public void RecordsNothingWithoutARequestOrSessionManager(string sClassName)
        {
            // With no request at all, the test passes only if FillMessageObject returns without
            // throwing.
            HttpContext.Current = null;
            FillMessageObject(sClassName, "cwomntpimain : PreProcess1()", "ILBO0011", "disk full");

            StartRequest();
            // With a session but nothing under "SessionManager", the call must not create the
            // entry; the session indexer gives null for a key never set.
            FillMessageObject(sClassName, "cwomntpimain : PreProcess1()", "ILBO0011", "disk full");
            Assert.Null(HttpContext.Current.Session["SessionManager"]);
        }
    }
}
