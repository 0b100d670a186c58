/*
 * Checks that csetmnthcemain, called directly and through IILBO and IContext, answers every entry
 * point and hook with a neutral value (null, an empty string, 1 or true) and leaves its ref
 * arguments as given. Before the calls, each test copies its arguments into a tuple, then compares
 * with Assert.Same afterwards. A hook that swapped in another object would therefore fail even if
 * the new object held equal content. xUnit builds a new instance of the class for each test, so
 * the fields start fresh every time.
 */
using System;
using System.Collections;
using System.Xml;
using csetmnthce_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class CalloutHooksTests
{
	/// <summary>
	/// Most calls go to the class itself: the _ErrHdlr hooks are not members of IContext, so only
	/// the class reaches them.
	/// </summary>
	private readonly csetmnthcemain screen = new csetmnthcemain();
	/// <summary>
	/// Neither this field nor error is readonly, since both are passed by ref.
	/// </summary>
	private Hashtable items = new Hashtable();
	/// <summary>
	/// Never thrown; it only fills the Exception argument of each _ErrHdlr hook.
	/// </summary>
	private Exception error = new InvalidOperationException("step failed");

	[Fact]
	public void ScreenEntryPointsAnswerNeutrally()
	{
		IILBO ilbo = screen;
		XmlNode screenInfo = new XmlDocument().CreateElement("screen");

		Assert.Null(ilbo.GetControl("btnSave"));
		Assert.Equal("", ilbo.GetDataItem("", "month", 1));
		Assert.Equal(1, ilbo.GetDataItemInstances("", "month"));
		Assert.Null(ilbo.GetVariable("month"));
		// The entry point expects the boxed bool true here, while the context-value hooks in the
		// next test expect null.
		Assert.Equal(true, ilbo.GetContextValue("month"));
		Assert.Equal("", ilbo.GetDisplayURL("main"));
		Assert.True(ilbo.PerformTask("btnSave", "Save", "", out string url));
		Assert.Equal("", url);
		Assert.True(ilbo.PreProcess1());
		Assert.True(ilbo.PreProcess2());
		Assert.True(ilbo.PreProcess3());
		// These return nothing, so the test only requires that they do not throw, even with a null
		// context value.
		ilbo.SetDataItem("", "month", 1, "12");
		ilbo.UpdateScreenData("main", screenInfo);
		ilbo.GetScreenData("main", screenInfo);
		ilbo.GetTaskData("main", "Save", screenInfo);
		ilbo.SetContextValue("month", null);
		ilbo.ResetControls();
	}

	[Fact]
	public void LifecycleHooksPassTheirArgumentsBack()
	{
		ISessionManager manager = new SessionManager();
		IContext context = screen;
		// References are copied before any hook runs, for the Assert.Same checks at the end.
		var (givenItems, givenManager, givenError) = (items, manager, error);

		Assert.True(screen.Constructor_Start(ref items));
		Assert.True(screen.Constructor_After_AddViewInfo(ref items));
		Assert.True(screen.Constructor_After_InitializeControls(ref items));
		Assert.True(screen.Constructor_End(ref items));
		screen.AddViewInfo_Start(ref items);
		// context starts as the screen itself and must still be that object after both calls.
		screen.AddViewInfo_After_Context(ref items, ref manager, ref context);
		screen.AddViewInfo_End(ref items, ref manager, ref context);
		screen.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref error);
		screen.InitializeControls_Start(ref items);
		screen.InitializeControls_End(ref items);
		screen.InitializeControls_ErrHdlr(ref items, ref error);
		screen.ResetControls_Start(ref items);
		screen.ResetControls_End(ref items);
		screen.ResetControls_ErrHdlr(ref items, ref error);

		Assert.Same(givenManager, manager);
		Assert.Same(screen, context);
		Assert.Same(givenItems, items);
		Assert.Same(givenError, error);
	}

	[Fact]
	public void DataControlContextAndScreenDataHooksAnswerNeutrally()
	{
		// context here is a context name string, not an IContext.
		string control = "btnSave", link = "", item = "month", value = "12", context = "month", tab = "main", task = "Save";
		object contextValue = "12";
		long instance = 1;
		XmlNode screenInfo = new XmlDocument().CreateElement("screen");
		var (givenValue, givenContextValue, givenScreenInfo, givenItems, givenError) = (value, contextValue, screenInfo, items, error);

		Assert.Null(screen.GetControl_Start(ref items, ref control));
		Assert.Null(screen.GetControl_End(ref items, ref control));
		Assert.Null(screen.GetControl_ErrHdlr(ref items, ref control, ref error));
		// The data-item hooks expect "" and the instance-count hooks expect 1, the same values the
		// entry points give.
		Assert.Equal("", screen.GetDataItem_Start(ref link, ref item, ref instance, ref items));
		Assert.Equal("", screen.GetDataItem_End(ref link, ref item, ref instance, ref items));
		Assert.Equal("", screen.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref error));
		Assert.Equal(1, screen.GetDataItemInstances_Start(ref link, ref item, ref items));
		Assert.Equal(1, screen.GetDataItemInstances_End(ref link, ref item, ref items));
		Assert.Equal(1, screen.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref error));
		Assert.Null(screen.GetVariable(ref item, ref items));
		Assert.Null(screen.GetContextValue_Start(ref context, ref items));
		Assert.Null(screen.GetContextValue_End(ref context, ref items));
		Assert.Null(screen.GetContextValue_ErrHdlr(ref context, ref items, ref error));
		Assert.Equal("", screen.GetDisplayURL_Start(ref tab));
		Assert.Equal("", screen.GetDisplayURL_End(ref tab));
		Assert.Equal("", screen.GetDisplayURL_ErrHdlr(ref tab, ref error));
		screen.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
		screen.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
		screen.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref error);
		screen.SetContextValue_Start(ref context, ref contextValue, ref items);
		screen.SetContextValue_End(ref context, ref contextValue, ref items);
		screen.SetContextValue_ErrHdlr(ref context, ref contextValue, ref items, ref error);
		screen.UpdateScreenData_Start(ref tab, ref screenInfo, ref items);
		screen.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref screenInfo, ref items);
		screen.UpdateScreenData_End(ref tab, ref screenInfo, ref items);
		screen.UpdateScreenData_ErrHdlr(ref tab, ref screenInfo, ref items, ref error);
		screen.GetScreenData_Start(ref tab, ref screenInfo, ref items);
		screen.GetScreenData_End(ref tab, ref screenInfo, ref items);
		screen.GetScreenData_ErrHdlr(ref tab, ref screenInfo, ref items, ref error);
		screen.GetTaskData_Start(ref tab, ref task, ref screenInfo);
		screen.GetTaskData_End(ref tab, ref task, ref screenInfo);
		screen.GetTaskData_ErrHdlr(ref tab, ref task, ref screenInfo, ref error);

		// The names and the instance are compared by content in one tuple. value, contextValue and
		// screenInfo are checked by reference below, so a hook that returned an equal but new
		// object would fail.
		Assert.Equal(("btnSave", "", "month", 1L, "month", "main", "Save"), (control, link, item, instance, context, tab, task));
		Assert.Same(givenValue, value);
		Assert.Same(givenContextValue, contextValue);
		Assert.Same(givenScreenInfo, screenInfo);
		Assert.Same(givenItems, items);
		Assert.Same(givenError, error);
	}

	[Fact]
	public void TaskPreProcessAndServiceHooksLetTheStepGoAhead()
	{
		string url, service = "Save";
		IContext context = screen;
		ISessionManager manager = new SessionManager();
		IMessage message = manager.GetMessageObject();
		IScreenObjectLauncher launcher = null;
		IDataBroker broker = null;
		// Starts false so that the After_ExecuteService and End hooks are seen to leave it false
		// rather than set it.
		bool serviceResult = false;
		Exception givenError = error;

		// Each PerformTask hook, the error handler included, must let the task go ahead: it
		// returns true and sets url to "" through the out argument.
		Proceeds(screen.PerformTask_Start("btnSave", "Save", "", out url, ref items), url);
		Proceeds(screen.PerformTask_After_Context("btnSave", "Save", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
		Proceeds(screen.PerformTask_Before_ExecuteService("btnSave", "Save", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
		Proceeds(screen.PerformTask_After_ExecuteService("btnSave", "Save", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url);
		Proceeds(screen.PerformTask_End("btnSave", "Save", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult), url);
		Proceeds(screen.PerformTask_ErrHdlr("btnSave", "Save", "", out url, ref items, ref error), url);
		Assert.False(serviceResult);
		Assert.Same(givenError, error);

		// Every pre-process and service hook, error handlers included, must return true so the
		// step goes on.
		Assert.True(screen.PreProcess1_Start(ref items));
		Assert.True(screen.PreProcess1_End(ref items));
		Assert.True(screen.PreProcess1_ErrHdlr(ref items, ref error));
		Assert.True(screen.PreProcess2_Start(ref items));
		Assert.True(screen.PreProcess2_After_ExecuteService(ref items));
		Assert.True(screen.PreProcess2_End(ref items));
		Assert.True(screen.PreProcess2_ErrHdlr(ref items, ref error));
		Assert.True(screen.PreProcess3_Start(ref items));
		Assert.True(screen.PreProcess3_After_ExecuteService(ref items));
		Assert.True(screen.PreProcess3_End(ref items));
		Assert.True(screen.PreProcess3_ErrHdlr(ref items, ref error));
		Assert.True(screen.ExecuteService_Start(ref service));
		Assert.True(screen.ExecuteService_End(ref service));
		Assert.True(screen.ExecuteService_ErrHdlr(ref service, ref error));
	}

	/// <summary>
	/// Shared check for the PerformTask hooks: the result is true and the target URL is empty.
	/// </summary>
	private static void Proceeds(bool result, string targetURL)
	{
		Assert.True(result);
		Assert.Equal("", targetURL);
	}
}
