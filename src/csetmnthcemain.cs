/*
 * Implements a screen class whose interface members and hooks do no work beyond returning fixed
 * defaults. Controls and variables come back null, data items and URLs as empty strings, data item
 * counts as one, and preprocessing, constructor, service and task steps as true. The IContext
 * hooks come in Start, End and ErrHdlr stages, plus a few After and Inside stages, and take the
 * caller's state by ref but leave it untouched. Most catch blocks pass the failure to
 * FillMessageObject, which posts it to the message object held by the web session's session
 * manager. They then rethrow a wrapped exception or, in the PerformTask hooks, return false.
 */
using System;

using Ramco.VW.RT.Web.Controls;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using System.Collections;
using System.Web;
using Plf.Ramco.WebCallout.Interface;


namespace csetmnthce_
{
	/// <summary>
	/// Implements three interfaces in one class, so the same instance serves as the screen, its
	/// hook target and its message sink; the IILBO members label their failure text with the
	/// ep_ui_prf prefix and the IContext members with the class name.
	/// </summary>
	public class csetmnthcemain:IILBO, IContext, IIlboCallOut
	{
		#region IILBO Members

		/// <summary>
		/// Always yields null for any sControlID, so a caller that looks up a control by ID gets no
		/// control from this class and must handle null.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				// The text records the method and its argument; a null sControlID concatenates as
				// an empty string, so the quotes in the message simply enclose nothing.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

				// Rethrows as a plain Exception with the same message and the caught exception as
				// InnerException, so a handler keyed to a specific exception type only sees the
				// base type here and must inspect InnerException for the original.
				throw new Exception(ex.Message, ex);
			}
		}	

		/// <summary>
		/// Returns an empty string whatever the link, item name or instance, so every data item
		/// reads as blank.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				// nInstance is a long and is appended via its default ToString, so instance 3
				// shows up in the text as nInstance = 3.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Accepts the value and stores nothing, so a later GetDataItem for the same link, item and
		/// instance still returns an empty string.
		/// </summary>
		public void  SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the caller's screen XML stays exactly as it was
		/// passed in.
		/// </summary>
		public void  UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				// Building this text reads nodeScreenInfo.OuterXml, so with a null node the
				// handler itself raises a NullReferenceException, and that exception leaves the
				// method instead of the wrapped one.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}
	

		/// <summary>
		/// Returns null for every variable name, so callers must expect no global variable object
		/// from this class.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		
		
		/// <summary>
		/// Reports the task as handled without navigating anywhere: the result is true and the
		/// target URL is an empty string.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// C# requires an out parameter to be assigned before the method returns, so the URL is
			// set ahead of the try block and holds its empty value on every path.
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				throw new Exception(ex.Message, ex);

			}
		}
		
		/// <summary>
		/// Reports exactly one instance for any data item, which matches the single blank value
		/// GetDataItem gives for instance lookups.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\"," + " sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}
		
	/// <summary>
	/// Signals that the first preprocessing step succeeded; the three PreProcess members differ
	/// only in their failure label and code (ILBO0011, ILBO0012, ILBO0013).
	/// </summary>
	public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
				
				throw new Exception(ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Returns true for the second preprocessing step; failure text carries code ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true for the third preprocessing step; failure text carries code ILBO0013.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Clears nothing, so control values stay as they were before the call.
		/// </summary>
		public void  ResetControls()
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo unfilled, so the caller receives the screen XML node with whatever
		/// it already held.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds no task data to nodeScreenInfo for the given tab and task names.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\"," + "  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty display URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Stores nothing, so the value set here is not what GetContextValue later returns.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
			}
			catch (Exception ex)
			{
				// sContextValue is an object, so it is appended through its ToString, and a null
				// value adds nothing to the text.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}
		

		/// <summary>
		/// Returns a boxed true for any context name, whereas GetContextValue_Start and its sibling
		/// stages return null, so callers see different results depending on which entry point they
		/// use.
		/// </summary>
		public object  GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		#endregion

		#region IContext Members

		/// <summary>
		/// Returns true so construction can go on; the four constructor hooks rethrow on failure
		/// without posting anything to FillMessageObject, unlike most members here.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Runs after view info is added during construction; returns true and leaves
		/// htContextItems unchanged.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Runs after controls are initialised during construction; returns true with no other
		/// effect.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Last constructor hook; returns true with no other effect.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The Start, End and ErrHdlr stages of InitializeControls share the label
		/// InitializeControls() and code ILBO0001, so a posted message does not say which stage
		/// raised it.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : InitializeControls()", "ILBO0001", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : InitializeControls()", "ILBO0001", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// exx holds the exception under handling; this body neither reads nor replaces it, so the
		/// caller's exception stays as it was.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : InitializeControls()", "ILBO0001", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The ResetControls stages share label ResetControls() and code ILBO0002 with the IILBO
		/// ResetControls member.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : ResetControls()", "ILBO0002", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : ResetControls()", "ILBO0002", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Receives the reset failure by ref and leaves it untouched; any failure of its own is
		/// posted under ILBO0002.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : ResetControls()", "ILBO0002", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The AddViewInfo stages all post under code ILBO0003 with the same label.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : AddViewInfo()", "ILBO0003", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Takes the session manager and context by ref, so a hook could swap either for the
		/// caller; this one leaves both as passed.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : AddViewInfo()", "ILBO0003", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Final AddViewInfo stage; changes neither the session manager nor the context.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : AddViewInfo()", "ILBO0003", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Gets both the session objects and the failing exception by ref and changes none of them.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : AddViewInfo()", "ILBO0003", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null before the control lookup; as with GetControl, callers must handle a null
		/// control.
		/// </summary>
		public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems,ref  string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null after the control lookup, with the same ILBO0004 code as the other
		/// GetControl stages.
		/// </summary>
		public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null when the control lookup fails, so no substitute control is offered.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}
	
		/// <summary>
		/// Unlike the other hooks, the data item stages take htContextItems last, after the link,
		/// name and instance, all by ref.
		/// </summary>
		public string  GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string at the end of the data item read.
		/// </summary>
		public string  GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string when the data item read fails and ignores exx.
		/// </summary>
		public string  GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns one instance before counting, matching GetDataItemInstances.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\"," + " sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns one instance at the end of counting.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\"," + " sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns one instance when counting fails, so a failure still reports a single item.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\"," + " sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves sValue and the other ref arguments as they came, so nothing about the value being
		/// set changes here.
		/// </summary>
		public void  SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Final SetDataItem stage; stores nothing.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The incoming exception is named ex, so the local catch variable is exc to avoid a name
		/// clash; the other ErrHdlr hooks that take ex follow the same pattern.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exc)
			{
				// Posts the message of the exception caught here (exc), not of the ex passed in.
				FillMessageObject("csetmnthcemain : SetDataItem(sLinkID = \"" + sLinkID + "\", " + "sDataItemName = \"" + sDataItemName + "\", " + "nInstance = " + nInstance + ", " + "sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Overloads GetVariable by signature, taking the name and context table by ref; returns
		/// null like the one-argument form.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		
		/// <summary>
		/// Unlike the IILBO members, the PerformTask hooks do not rethrow: on failure they post the
		/// message and return false, with sTargetURL already empty because it is set before the
		/// try.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				// Returning false reports the failure through the result instead of an exception,
				// so callers must check the bool.
				return false;

			}
		}

		/// <summary>
		/// Receives the context, session manager, message object, screen launcher and data broker
		/// by ref; none are replaced, so the caller keeps its own references.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;

			}
		}

		/// <summary>
		/// Runs before the service call and returns true with an empty target URL.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;

			}
		}

		/// <summary>
		/// bServiceResult arrives by ref and is not changed, so the hook returns true whatever the
		/// service reported.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;

			}
		}

		/// <summary>
		/// Last PerformTask stage; returns true and leaves bServiceResult and the session objects
		/// as passed.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;

			}
		}

		/// <summary>
		/// Returns true even though it is the error stage, and leaves the passed exception
		/// untouched.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : PerformTask(sControlID = \"" + sControlID + "\"," + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
				return false;

			}
		}

		
		/// <summary>
		/// Takes tab name and screen XML by ref but reassigns neither.
		/// </summary>
		public void  UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Shares label and code ILBO0010 with the other UpdateScreenData stages and changes none
		/// of its ref arguments.
		/// </summary>
		public void  UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Final UpdateScreenData stage; no changes to the screen XML.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// As elsewhere, the failure text reads nodeScreenInfo.OuterXml, so the node must be
		/// non-null for the message to be built.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Returns true at the start of the first preprocessing step.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", ex.Message);
				
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true at the end of the first preprocessing step.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", ex.Message);
				
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true when the first preprocessing step fails, leaving the passed exception
		/// untouched.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", exc.Message);
				
				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Returns true at the start of the second preprocessing step; failures post under
		/// ILBO0012.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess2()", "ILBO0012", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Runs after the service call in the second preprocessing step and returns true.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", ex.Message);
				
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true at the end of the second preprocessing step.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess2()", "ILBO0012", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true on failure of the second preprocessing step.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : PreProcess2()", "ILBO0012", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Returns true at the start of the third preprocessing step; failures post under ILBO0013.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess3()", "ILBO0013", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Runs after the service call in the third preprocessing step and returns true.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", ex.Message);
				
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true at the end of the third preprocessing step.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : PreProcess3()", "ILBO0013", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true on failure of the third preprocessing step.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : PreProcess3()", "ILBO0013", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Returns null for any context name, whereas the IILBO GetContextValue returns true.
		/// </summary>
		public object  GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null at the end of the context lookup.
		/// </summary>
		public object  GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null when the context lookup fails.
		/// </summary>
		public object  GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}
	
		/// <summary>
		/// Takes the value by ref but neither stores nor replaces it.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Final SetContextValue stage; stores nothing.
		/// </summary>
		public void  SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves the value and the passed exception as they came; failures post under ILBO0015.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : SetContextValue(sContextName = \"" + sContextName + "\", " + "sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo before the screen data is gathered.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo after the screen data is gathered.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo and the passed exception unchanged on failure.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}

		/// <summary>
		/// The GetTaskData stages take no htContextItems, only the tab, task and screen XML by ref.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\"," + "  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Final GetTaskData stage; writes nothing to the screen XML.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\"," + "  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Error stage for GetTaskData; posts under ILBO0017 if its own body fails.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : GetTaskData(sTabName = \"" + sTabName + "\", " + "sTaskName = \"" + sTaskName + "\"," + "  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}
		/// <summary>
		/// The GetDisplayURL stages take only the tab name and return an empty URL.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty URL at the end of the display URL lookup.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty URL when the lookup fails, ignoring the passed exception.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				return "";
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}
		/// <summary>
		/// Returns true for any service name; code ILBO0019 is used only by the ExecuteService
		/// stages.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true once the service call ends, whatever the name.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				FillMessageObject("csetmnthcemain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns true even when handling a service failure, so the failure does not show in the
		/// result.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exc)
			{
				FillMessageObject("csetmnthcemain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);

				throw new Exception(exc.Message, exc);
			}
		}
		#endregion

		#region IIlboCallOut Members

		/// <summary>
		/// Posts an error to the session's message object; any exception raised while posting is
		/// swallowed, so a failure to log never hides or replaces the error the caller is about to
		/// rethrow.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// The empty catch below also covers calls outside a web request: a null
			// HttpContext.Current, a missing session, or a null SessionManager entry end in a
			// caught exception, and the message is dropped.
			try
			{
				// Reads the session manager stored under the SessionManager key of the current
				// session; a stored object of another type makes the cast throw, which is caught
				// below.
				ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				// Asks the session manager for its message object; each call posts into whatever
				// object this returns.
				IMessage IWebMessage = ISManager.GetMessageObject();
				// Passes the error number, message text and method label, then an empty string and
				// the literal "5", the same for every caller.
				IWebMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");

			}
			catch (Exception)
			{
			}
		}
		#endregion
	}
}
