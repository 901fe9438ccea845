namespace JaldaTor.TGeO.GUI.Preview
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The events of the Internet Explorer browser control (SHDocVw DWebBrowserEvents2) that
	/// IxteriaWebControl listens to.
	/// </summary>
	[ComImport]
	[Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface DWebBrowserEvents2
	{
		/// <summary>
		/// DispIds, not method names, route the browser's IDispatch calls, so each id must match
		/// the event it stands for.
		/// </summary>
		[DispId(271)]
		void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url, [In] ref object frame, [In] ref object statusCode, [In, Out] ref bool cancel);

		[DispId(251)]
		void NewWindow2([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object pDisp, [In, Out] ref bool cancel);

		[DispId(273)]
		void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool Cancel, [In] uint dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);

		[DispId(259)]
		void DocumentComplete([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url);

		[DispId(105)]
		void CommandStateChange([In] long command, [In] bool enable);

		[DispId(264)]
		void WindowSetLeft(int Left);

		[DispId(265)]
		void WindowSetTop(int Top);

		[DispId(266)]
		void WindowSetWidth(int Width);

		[DispId(267)]
		void WindowSetHeight(int Height);
	}

	/// <summary>
	/// The properties of the Internet Explorer browser object (SHDocVw IWebBrowser2) that
	/// IxteriaWebControl reads.
	/// </summary>
	[ComImport]
	[Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWebBrowser2
	{
		/// <summary>
		/// Dispatch calls go by DispId, so declaring only these two members of the larger interface
		/// is enough.
		/// </summary>
		[DispId(200)]
		object Application { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		[DispId(552)]
		bool RegisterAsBrowser { get; set; }
	}

	/// <summary>
	/// Only Cancel is writable; the other properties mirror what the browser reported.
	/// </summary>
	public class WebBrowserNavigateErrorEventArgs : EventArgs
	{
		public WebBrowserNavigateErrorEventArgs(string url, string frame, int statusCode, bool cancel)
		{
			Url = url;
			Frame = frame;
			StatusCode = statusCode;
			Cancel = cancel;
		}

		public string Url { get; private set; }

		public string Frame { get; private set; }

		public int StatusCode { get; private set; }

		public bool Cancel { get; set; }
	}

	/// <summary>
	/// The ref parameters are only read. OnNewWindow2 copies PPDisp and Cancel back to the browser
	/// after the handlers run.
	/// </summary>
	public class NewWindow2EventArgs : EventArgs
	{
		public NewWindow2EventArgs(ref object ppDisp, ref bool cancel)
		{
			PPDisp = ppDisp;
			Cancel = cancel;
		}

		public object PPDisp { get; set; }

		public bool Cancel { get; set; }
	}

	/// <summary>
	/// Inherits PPDisp and Cancel, so OnNewWindow3 copies back the same two properties.
	/// </summary>
	public class NewWindow3EventArgs : NewWindow2EventArgs
	{
		public NewWindow3EventArgs(ref object ppDisp, ref bool cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
			: base(ref ppDisp, ref cancel)
		{
			Flags = dwFlags;
			UrlContext = bstrUrlContext;
			Url = bstrUrl;
		}

		public uint Flags { get; private set; }

		public string UrlContext { get; private set; }

		public string Url { get; private set; }
	}

	public class DocumentCompleteEventArgs : EventArgs
	{
		public DocumentCompleteEventArgs(object ppDisp, object url)
		{
			PPDisp = ppDisp;
			Url = url;
		}

		public object PPDisp { get; set; }

		public object Url { get; private set; }
	}

	public class CommandStateChangeEventArgs : EventArgs
	{
		/// <summary>
		/// enable is read once here. The handler's choice is taken from Enable afterwards.
		/// </summary>
		public CommandStateChangeEventArgs(long command, ref bool enable)
		{
			Command = command;
			Enable = enable;
		}

		public long Command { get; private set; }

		public bool Enable { get; set; }
	}
}
