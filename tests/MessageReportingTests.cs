/*
 * Checks that FillMessageObject finds the SessionManager in the session of HttpContext.Current and
 * adds one message per call. It also checks that the call returns quietly when either the manager
 * or the request is missing. Each test starts its own in-process session, and Dispose clears
 * HttpContext.Current after every test.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using csetmnthce_;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

// HttpContext.Current is shared, so every test that sets it stays in this class.
public class MessageReportingTests : IDisposable
{
	private readonly IIlboCallOut callOut = new csetmnthcemain();

	private static HttpSessionState StartRequest()
	{
		var http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
		SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		HttpContext.Current = http;
		return http.Session;
	}

	public void Dispose()
	{
		HttpContext.Current = null;
	}

	[Fact]
	public void AddsEachMessageInOrderToTheSessionsMessageList()
	{
		var manager = new SessionManager();
		StartRequest()["SessionManager"] = manager;

		callOut.FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", "first");
		callOut.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"main\")", "ILBO0018", "second");

		// Each call adds one entry, in call order, with an empty detail and level "5".
		Assert.Equal(new[]
		{
			new[] { "ILBO0011", "first", "csetmnthcemain : PreProcess1()", "", "5" },
			new[] { "ILBO0018", "second", "ep_ui_prf : GetDisplayURL(sTabName = \"main\")", "", "5" },
		}, ((MessageList)manager.GetMessageObject()).Messages);
	}

	[Fact]
	public void ReturnsQuietlyWhereNoSessionManagerCanBeReached()
	{
		HttpSessionState session = StartRequest();
		callOut.FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", "no manager");
		// A count of 0 shows the call put nothing into a session that had no manager.
		Assert.Equal(0, session.Count);

		var manager = new SessionManager();
		session["SessionManager"] = manager;
		// The manager sits in the session, but with no current request it must not be reached.
		HttpContext.Current = null;
		callOut.FillMessageObject("csetmnthcemain : PreProcess1()", "ILBO0011", "no request");
		Assert.Empty(((MessageList)manager.GetMessageObject()).Messages);
	}
}
