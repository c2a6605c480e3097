using System;
using System.Collections.Generic;

namespace Calnoza.WinForms
{
	/// <summary>
	/// Base of the messages that NotificationMgr passes to its subscribers; the type of the
	/// message tells what happened.
	/// </summary>
	public class NotificationMessage
	{
	}

	/// <summary>
	/// Progress of a long task: the text the main window shows in its status bar. The percent
	/// (-1 when unknown) is taken but not kept, as nothing shows it.
	/// </summary>
	public class NotificationStatusProgress : NotificationMessage
	{
		public NotificationStatusProgress(int progress, string text)
		{
			Text = text;
		}

		public string Text { get; private set; }
	}

	public delegate void NotificationHandler(NotificationMessage message);

	/// <summary>
	/// Passes notifications from any part of the program to every subscriber, in the order they
	/// subscribed, on the thread that posts.
	/// </summary>
	public static class NotificationMgr
	{
		private static readonly List<NotificationHandler> _Subscribers = new List<NotificationHandler>();

		public static void Subscribe(NotificationHandler handler)
		{
			lock (_Subscribers)
				_Subscribers.Add(handler);
		}

		public static void Unsubscribe(NotificationHandler handler)
		{
			lock (_Subscribers)
				_Subscribers.Remove(handler);
		}

		public static void PostNotification(NotificationMessage message)
		{
			NotificationHandler[] subscribers;
			lock (_Subscribers)
				subscribers = _Subscribers.ToArray();
			foreach (NotificationHandler handler in subscribers)
				handler(message);
		}
	}
}
