// Stands in for the web runtime's callout interfaces (the runtime is not to be had here): the members that the
// runtime's part, example/, calls through them, in the signatures that the callout implements.
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ramco.WebCallout.Interface
{
	/// <summary>The screen's entry points.</summary>
	public interface IILBO
	{
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		IGlobalVariable GetVariable(string sVariable);
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
		string GetDisplayURL(string sTabName);
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
		void ResetControls();
	}

	/// <summary>The callout hooks that the runtime calls around its own steps.</summary>
	public interface IContext
	{
		bool Constructor_Start(ref Hashtable htContextItems);
		bool Constructor_After_AddViewInfo(ref Hashtable htContextItems);
		bool Constructor_After_InitializeControls(ref Hashtable htContextItems);
		bool Constructor_End(ref Hashtable htContextItems);
		void AddViewInfo_Start(ref Hashtable htContextItems);
		void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		void InitializeControls_Start(ref Hashtable htContextItems);
		void InitializeControls_End(ref Hashtable htContextItems);
		IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID);
		IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID);
		string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems);
		string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems);
		void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems);
		void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems);
		long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems);
		long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems);
		IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems);
		bool PreProcess1_Start(ref Hashtable htContextItems);
		bool PreProcess1_End(ref Hashtable htContextItems);
		bool PreProcess2_Start(ref Hashtable htContextItems);
		bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems);
		bool PreProcess2_End(ref Hashtable htContextItems);
		bool PreProcess3_Start(ref Hashtable htContextItems);
		bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems);
		bool PreProcess3_End(ref Hashtable htContextItems);
		bool ExecuteService_Start(ref string sServiceName);
		bool ExecuteService_End(ref string sServiceName);
		bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems);
		bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
		void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
		void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
		void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
		void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
		void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		string GetDisplayURL_Start(ref string sTabName);
		string GetDisplayURL_End(ref string sTabName);
		object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems);
		object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems);
		void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems);
		void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems);
		void ResetControls_Start(ref Hashtable htContextItems);
		void ResetControls_End(ref Hashtable htContextItems);
	}

	/// <summary>How the callout reports a failure to the session's message list.</summary>
	public interface IIlboCallOut
	{
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
	}
}
