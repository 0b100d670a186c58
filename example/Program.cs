// The start: does the web runtime's part for one request of the monthly settings screen. It puts the stand-in
// session manager into an in-process session of System.Web's own request, then calls the callout through the
// runtime's interfaces, each hook where its name places it, and prints what every call gives back.
// Arguments: tab name, control ID, event name, data item name, message text.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using csetmnthce_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

/// <summary>
/// Drives one request through the screen in a fixed order: constructor hooks, data and control
/// access, the three pre-process stages, the task, then screen, task and context data, and last a
/// message report read back from the session's manager.
/// </summary>
static class Program
{
	/// <summary>
	/// Results are printed, never checked, so a hook that returns false or null stops no later
	/// step.
	/// </summary>
	static void Main(string[] args)
	{
		// With no arguments each value takes its fallback. With only "tab2" given, Arg(0, "main")
		// gives "tab2" and the rest fall back. An empty string given on the command line is kept.
		string Arg(int index, string fallback) => args.Length > index ? args[index] : fallback;
		string tab = Arg(0, "main"), control = Arg(1, "btnSave"), eventName = Arg(2, "Save"), item = Arg(3, "month");
		string text = Arg(4, "Monthly settings saved");

		// One object serves as all three interfaces below, so every hook and entry point acts on
		// the same instance.
		var screen = new csetmnthcemain();
		IILBO ilbo = screen;
		IContext context = screen;
		IIlboCallOut callOut = screen;

		var http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
		// Adds a writable in-process session with a 20-minute timeout. Without it http.Session is
		// null, and storing the manager into it would throw.
		SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		ISessionManager manager = new SessionManager();
		// MessageReportingTests expect FillMessageObject to look the manager up under this key, so
		// the messages printed at the end come from this object.
		http.Session["SessionManager"] = manager;
		// Set only once the session holds the manager. It is never reset, since the process ends
		// with Main.
		HttpContext.Current = http;

		// One table goes by ref to every hook, so if a hook replaced it, each later hook would get
		// the replacement.
		var items = new Hashtable();
		IContext smContext = context;
		IMessage message = manager.GetMessageObject();
		IScreenObjectLauncher launcher = null;
		IDataBroker broker = null;
		XmlNode screenInfo = new XmlDocument().CreateElement("screen");
		// url needs no value yet: each PerformTask call below assigns it as an out argument before
		// it is read.
		string link = "", value = "1", service = eventName, url;
		object contextValue = value;
		long instance = 1;
		// Only the PerformTask After_ExecuteService and End hooks can change this, because no
		// service result is fed into it.
		bool serviceResult = true;

		// The runtime's service step, with the callout's hooks around it.
		void ExecuteService()
		{
			// service goes by ref, so a name the Start hook changes is what End receives. It is
			// never reset, so each later service step starts from whatever the previous End left.
			Show("ExecuteService_Start", context.ExecuteService_Start(ref service));
			Show("ExecuteService_End", context.ExecuteService_End(ref service));
		}

		Show("Constructor_Start", context.Constructor_Start(ref items));
		context.AddViewInfo_Start(ref items); Show("AddViewInfo_Start");
		context.AddViewInfo_After_Context(ref items, ref manager, ref smContext); Show("AddViewInfo_After_Context");
		context.AddViewInfo_End(ref items, ref manager, ref smContext); Show("AddViewInfo_End");
		Show("Constructor_After_AddViewInfo", context.Constructor_After_AddViewInfo(ref items));
		context.InitializeControls_Start(ref items); Show("InitializeControls_Start");
		context.InitializeControls_End(ref items); Show("InitializeControls_End");
		Show("Constructor_After_InitializeControls", context.Constructor_After_InitializeControls(ref items));
		Show("Constructor_End", context.Constructor_End(ref items));

		// Each entry point sits between its _Start and _End hooks. Arguments that the Start hook
		// takes by ref reach the entry point as that hook left them.
		Show("GetControl_Start", context.GetControl_Start(ref items, ref control));
		Show("GetControl", ilbo.GetControl(control));
		Show("GetControl_End", context.GetControl_End(ref items, ref control));
		Show("GetDataItem_Start", context.GetDataItem_Start(ref link, ref item, ref instance, ref items));
		Show("GetDataItem", ilbo.GetDataItem(link, item, instance));
		Show("GetDataItem_End", context.GetDataItem_End(ref link, ref item, ref instance, ref items));
		context.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items); Show("SetDataItem_Start");
		ilbo.SetDataItem(link, item, instance, value); Show("SetDataItem");
		context.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items); Show("SetDataItem_End");
		Show("GetDataItemInstances_Start", context.GetDataItemInstances_Start(ref link, ref item, ref items));
		Show("GetDataItemInstances", ilbo.GetDataItemInstances(link, item));
		Show("GetDataItemInstances_End", context.GetDataItemInstances_End(ref link, ref item, ref items));
		// GetVariable has a single hook rather than a Start/End pair, and it runs just before the
		// entry point.
		Show("GetVariable (hook)", context.GetVariable(ref item, ref items));
		Show("GetVariable", ilbo.GetVariable(item));

		// PreProcess1 runs no service step, while PreProcess2 and PreProcess3 each run one between
		// their Start and After_ExecuteService hooks.
		Show("PreProcess1_Start", context.PreProcess1_Start(ref items));
		Show("PreProcess1", ilbo.PreProcess1());
		Show("PreProcess1_End", context.PreProcess1_End(ref items));
		Show("PreProcess2_Start", context.PreProcess2_Start(ref items));
		ExecuteService();
		Show("PreProcess2_After_ExecuteService", context.PreProcess2_After_ExecuteService(ref items));
		Show("PreProcess2", ilbo.PreProcess2());
		Show("PreProcess2_End", context.PreProcess2_End(ref items));
		Show("PreProcess3_Start", context.PreProcess3_Start(ref items));
		ExecuteService();
		Show("PreProcess3_After_ExecuteService", context.PreProcess3_After_ExecuteService(ref items));
		Show("PreProcess3", ilbo.PreProcess3());
		Show("PreProcess3_End", context.PreProcess3_End(ref items));

		// C# evaluates arguments left to right, so url, the last argument, is read after the call
		// has set it and shows this call's target. For example, a call returning true with url set
		// to "next.aspx" prints "-> True, target URL "next.aspx"".
		Show("PerformTask_Start", context.PerformTask_Start(control, eventName, "", out url, ref items), url);
		// manager goes by ref to these hooks. The loop at the end reads messages through this
		// variable, so a manager replaced by a hook would be read there, while the session still
		// holds the original.
		Show("PerformTask_After_Context", context.PerformTask_After_Context(control, eventName, "", out url, ref items,
			ref smContext, ref manager, ref message, ref launcher, ref broker), url);
		Show("PerformTask_Before_ExecuteService", context.PerformTask_Before_ExecuteService(control, eventName, "", out url,
			ref items, ref smContext, ref manager, ref message, ref launcher, ref broker), url);
		ExecuteService();
		Show("PerformTask_After_ExecuteService", context.PerformTask_After_ExecuteService(control, eventName, "", out url,
			ref items, ref smContext, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url);
		Show("PerformTask", ilbo.PerformTask(control, eventName, "", out url), url);
		Show("PerformTask_End", context.PerformTask_End(control, eventName, "", out url, ref items,
			ref smContext, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url);

		// tab and screenInfo go by ref through this group, so the entry point and later hooks see
		// whatever earlier hooks left in them.
		context.UpdateScreenData_Start(ref tab, ref screenInfo, ref items); Show("UpdateScreenData_Start");
		context.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref screenInfo, ref items); Show("UpdateScreenData_Inside_SelectCase_TabName");
		ilbo.UpdateScreenData(tab, screenInfo); Show("UpdateScreenData");
		context.UpdateScreenData_End(ref tab, ref screenInfo, ref items); Show("UpdateScreenData_End");
		context.GetScreenData_Start(ref tab, ref screenInfo, ref items); Show("GetScreenData_Start");
		ilbo.GetScreenData(tab, screenInfo); Show("GetScreenData");
		context.GetScreenData_End(ref tab, ref screenInfo, ref items); Show("GetScreenData_End");
		context.GetTaskData_Start(ref tab, ref eventName, ref screenInfo); Show("GetTaskData_Start");
		ilbo.GetTaskData(tab, eventName, screenInfo); Show("GetTaskData");
		context.GetTaskData_End(ref tab, ref eventName, ref screenInfo); Show("GetTaskData_End");
		Show("GetDisplayURL_Start", context.GetDisplayURL_Start(ref tab));
		Show("GetDisplayURL", ilbo.GetDisplayURL(tab));
		Show("GetDisplayURL_End", context.GetDisplayURL_End(ref tab));
		Show("GetContextValue_Start", context.GetContextValue_Start(ref item, ref items));
		Show("GetContextValue", ilbo.GetContextValue(item));
		Show("GetContextValue_End", context.GetContextValue_End(ref item, ref items));
		context.SetContextValue_Start(ref item, ref contextValue, ref items); Show("SetContextValue_Start");
		ilbo.SetContextValue(item, contextValue); Show("SetContextValue");
		context.SetContextValue_End(ref item, ref contextValue, ref items); Show("SetContextValue_End");
		context.ResetControls_Start(ref items); Show("ResetControls_Start");
		ilbo.ResetControls(); Show("ResetControls");
		context.ResetControls_End(ref items); Show("ResetControls_End");

		// The method text comes out as csetmnthcemain : PerformTask(sControlID = "btnSave") with
		// the default control. HttpContext.Current must still be set here for the manager to be
		// found.
		callOut.FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + control + "\")", "ILBO0009", text);
		Show("FillMessageObject");
		// Each message prints its five values joined by " | " in AddMessage's order: number,
		// message, method, detail, level.
		foreach (string[] reported in ((MessageList)manager.GetMessageObject()).Messages)
			Console.WriteLine("message: " + string.Join(" | ", reported));
	}

	static void Show(string call)
	{
		Console.WriteLine(call + " -> returned");
	}

	static void Show(string call, object result)
	{
		// Strings are quoted, so an empty string shows as "" and stays distinct from null, which
		// prints as null. Other values print through ToString, so true shows as True.
		Console.WriteLine(call + " -> " + (result is string ? "\"" + result + "\"" : result ?? "null"));
	}

	/// <summary>
	/// Chosen for the PerformTask calls, which print the bool result and the out URL together.
	/// </summary>
	static void Show(string call, bool result, string targetURL)
	{
		Console.WriteLine(call + " -> " + result + ", target URL \"" + targetURL + "\"");
	}
}
