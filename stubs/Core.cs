// Stands in for the web runtime's core types (the runtime is not to be had here): the interfaces that the callout
// names, with the members that are called, and the session manager and message list that the runtime keeps in the
// session under "SessionManager".
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
	public interface IGlobalVariable
	{
	}

	public interface IScreenObjectLauncher
	{
	}

	public interface IDataBroker
	{
	}

	public interface IMessage
	{
		void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sLevel);
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
	}

	/// <summary>
	/// Keeps every message in the order it was added, each as its five values in the order AddMessage takes them.
	/// </summary>
	public class MessageList : IMessage
	{
		public readonly List<string[]> Messages = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sLevel)
		{
			Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sLevel });
		}
	}

	/// <summary>
	/// The session's manager: GetMessageObject always gives back its one message list.
	/// </summary>
	public class SessionManager : ISessionManager
	{
		private readonly MessageList messages = new MessageList();

		public IMessage GetMessageObject()
		{
			return messages;
		}
	}
}
