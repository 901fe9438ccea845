namespace JaldaTor.TGeO.GUI.Preview
{
	using System;
	using System.Security.Permissions;
	using System.Windows.Forms;

	/// <summary>
	/// My WWW control
	/// </summary>
	public class IxteriaWebControl : WebBrowser
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public IxteriaWebControl()
		{
			// Off by default, so a page closing itself leaves the hosting form open unless a
			// caller opts in.
			this.CloseParentForm = false;
		}

		/// <summary>
		/// Gets or sets a value indicating whether parent form <see cref="Form.Close()"></see> method will be called when web page tries to close the browser.
		/// </summary>
		public bool CloseParentForm { get; set; }
		private AxHost.ConnectionPointCookie cookie;

		private WebBrowser2EventHelper helper;
		/// <summary>
		/// Sent to this control when a child window is created or destroyed; WParam carries the
		/// child event.
		/// </summary>
		private const int WM_PARENTNOTIFY = 0x210;
		private const int WM_DESTROY = 0x2;

		/// <summary>
		/// Closes parent form if possible
		/// </summary>
		/// <param name="m">Message</param>
		protected override void WndProc(ref Message m)
		{
			//close the webcontrol's parent form , if it has one
			if (m.Msg == WM_PARENTNOTIFY)
			{
				// Skipped in the designer so closing a preview at design time never closes the
				// form being edited.
				if (!this.DesignMode)
				{
					// A WM_DESTROY here means the browser's child window was destroyed, as when
					// page script closes the window.
					if ((int)m.WParam == WM_DESTROY)
					{
						if (this.CloseParentForm)
						{
							// Only a Form that is the direct parent is closed; inside a panel or
							// other container nothing happens.
							var parentForm = this.Parent as Form;
							if (parentForm != null)
							{
								parentForm.Close();
							}
						}
					}
				}

				// Every WM_PARENTNOTIFY, handled or not, goes to the default window procedure and
				// bypasses base.WndProc.
				this.DefWndProc(ref m);
				return;
			}

			base.WndProc(ref m);
		}
		#region Sink

		/// <summary>
		/// Creates event helper
		/// </summary>
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		protected override void CreateSink()
		{
			// The base sink must be created first so ActiveXInstance exists for the connection
			// point below.
			base.CreateSink();

			this.helper = new WebBrowser2EventHelper(this);
			// Subscribes the helper to the DWebBrowserEvents2 connection point; the cookie is kept
			// so DetachSink can unsubscribe.
			this.cookie = new AxHost.ConnectionPointCookie(this.ActiveXInstance, this.helper, typeof(DWebBrowserEvents2));
		}

		/// <summary>
		/// detahces sinks
		/// </summary>
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		protected override void DetachSink()
		{
			// Disconnected before the base detaches, and cleared so a second DetachSink call does
			// nothing.
			if (this.cookie != null)
			{
				this.cookie.Disconnect();
				this.cookie = null;
			}

			base.DetachSink();
		}

		/// <summary>
		/// Internal class for event helper
		/// </summary>
		private class WebBrowser2EventHelper : System.Runtime.InteropServices.StandardOleMarshalObject, DWebBrowserEvents2
		{
			/// <summary>
			/// Receives the browser's event callbacks and forwards each one to this owning control.
			/// </summary>
			private IxteriaWebControl parent;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="parent">parent</param>
			public WebBrowser2EventHelper(IxteriaWebControl parent)
			{
				this.parent = parent;
			}

			/// <summary>
			/// NavigateError
			/// </summary>
			/// <param name="pDisp">pDisp</param>
			/// <param name="url">url</param>
			/// <param name="frame">frame</param>
			/// <param name="statusCode">statusCode</param>
			/// <param name="cancel">cancel</param>
			public void NavigateError(object pDisp, ref object url, ref object frame, ref object statusCode, ref bool cancel)
			{
				// url and frame must arrive as strings and statusCode as an int, or these casts
				// throw.
				parent.OnNavigateError(new WebBrowserNavigateErrorEventArgs((string)url, (string)frame, (int)statusCode, cancel));
			}

			/// <summary>
			/// NewWindow2
			/// </summary>
			/// <param name="pDisp">pDisp</param>
			/// <param name="cancel">cancel</param>
			public void NewWindow2(ref object pDisp, ref bool cancel)
			{
				// Passed by ref so a handler's new window object and cancel choice flow back to
				// the browser.
				parent.OnNewWindow2(ref pDisp, ref cancel);
			}

			/// <summary>
			/// NewWindow3
			/// </summary>
			/// <param name="ppDisp">An object that receives the pDispatch interface pointer of the Web Browser control in which to open the new window.</param>
			/// <param name="Cancel">Dependind on the application, may be either [in] or [out]. Set to True to cancel the new window</param>
			/// <param name="dwFlags">flags</param>
			/// <param name="bstrUrlContext">A URL of the page from which the page is being opened.</param>
			/// <param name="bstrUrl">A URL string of the resource to be displayed – the URI or the name of the file to open.</param>
			public void NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
			{
				parent.OnNewWindow3(ref ppDisp, ref Cancel, dwFlags, bstrUrlContext, bstrUrl);
			}

			/// <summary>
			/// Fires when the document being navigated to completly downloaded.
			/// </summary>
			/// <param name="pDisp">pDisp</param>
			/// <param name="url">url of document</param>
			public void DocumentComplete(object pDisp, ref object url)
			{
				parent.OnDocumentComplete(pDisp, url);
			}

			/// <summary>
			/// The CommandStateChange event fires when the enabled state of a command changes between Enabled and Disabled.
			/// </summary>
			/// <param name="command">command</param>
			/// <param name="enable">whether enabled</param>
			public void CommandStateChange(long command, bool enable)
			{
				parent.OnCommandStateChange(command, ref enable);
			}
			/// <summary>
			/// Page sets browser left
			/// </summary>
			/// <param name="Left">Left</param>
			public void WindowSetLeft(int Left)
			{
				// Moves the containing control, not the browser; a browser with no Parent throws
				// here.
				parent.Parent.Left = Left;
			}

			/// <summary>
			/// Page sets browser top
			/// </summary>
			/// <param name="Top">Top</param>
			public void WindowSetTop(int Top)
			{
				parent.Parent.Top = Top;
			}

			/// <summary>
			/// Page sets width
			/// </summary>
			/// <param name="Width">Width</param>
			public void WindowSetWidth(int Width)
			{
				int width = 0;
				// Keeps the space the container uses around the browser: container 820, browser
				// 800 gives 20, so a page width of 600 makes the container 620.
				width = parent.Parent.Width - parent.Width;
				parent.Parent.Width = width + Width;
			}

			/// <summary>
			/// Page sets height
			/// </summary>
			/// <param name="Height">Height</param>
			public void WindowSetHeight(int Height)
			{
				int height = 0;
				// Same rule as width: container 540, browser 500, page height 400 makes the
				// container 440.
				height = parent.Parent.Height - parent.Height;
				parent.Parent.Height = height + Height;
			}
		}
		#endregion

		#region WebBrowser2

		/// <summary>
		/// The native browser, or null while there is none. Mono has no ActiveX browser and throws
		/// where Windows gives null.
		/// </summary>
		private IWebBrowser2 WebBrowser2
		{
			get
			{
				try
				{
					return this.ActiveXInstance as IWebBrowser2;
				}
				catch (NotSupportedException)
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Gets Application
		/// </summary>
		public object Application
		{
			get
			{
				// ActiveXInstance is null until the native control exists, so this returns null
				// early on.
				var wb = this.WebBrowser2;
				if (wb != null)
				{
					return wb.Application;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Gets or sets value indicating whether to register as browser
		/// </summary>
		public bool RegisterAsBrowser
		{
			get
			{
				var wb = this.WebBrowser2;
				// Reads as false while there is no native browser instance.
				return wb != null && wb.RegisterAsBrowser;
			}

			set
			{
				var wb = this.WebBrowser2;
				// Setting before the native browser exists is silently ignored.
				if (wb != null)
				{
					wb.RegisterAsBrowser = value;
				}
			}
		}
		#endregion

		#region events

		/// <summary>
		/// Fires when navigation error occur
		/// </summary>
		public event EventHandler<WebBrowserNavigateErrorEventArgs> NavigateError;

		/// <summary>
		/// Raises the <see cref="NavigateError"/> rvent
		/// </summary>
		/// <param name="e">instance <see cref="WebBrowserNavigateErrorEventArgs"/> containing the event </param>
		protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
		{
			if (this.NavigateError != null)
			{
				this.NavigateError(this, e);
			}
		}

		/// <summary>
		/// Fires when new window is to be created
		/// </summary>
		public event EventHandler<NewWindow2EventArgs> NewWindow2;

		/// <summary>
		/// Raises the NewWindow event
		/// </summary>
		/// <param name="ppDisp">IDispatch of a new WebBrowser object, if any</param>
		/// <param name="cancel">set to True to cancel new window creation</param>
		protected void OnNewWindow2(ref object ppDisp, ref bool cancel)
		{
			// A local copy keeps a handler removed after the null check from causing a null call.
			var nw = this.NewWindow2;
			var e = new NewWindow2EventArgs(ref ppDisp, ref cancel);
			if (nw != null)
			{
				nw(this, e);
			}

			// Copies the handler's choices back into the ref arguments the browser reads.
			cancel = e.Cancel;
			ppDisp = e.PPDisp;
		}

		/// <summary>
		/// Fires when new window is to be created with ability to specify URL
		/// </summary>
		public event EventHandler<NewWindow3EventArgs> NewWindow3;

		/// <summary>
		/// Raises the NewWindow event
		/// </summary>
		/// <param name="ppDisp">An object that receives the pDispatch interface pointer of the Web Browser control in which to open the new window.</param>
		/// <param name="Cancel">Dependind on the application, may be either [in] or [out]. Set to True to cancel the new window</param>
		/// <param name="dwFlags">Bitwise flags. See OLECMDID_NEWWINDOW documentation for the list of flags.</param>
		/// <param name="bstrUrlContext">A URL of the page from which the page is being opened.</param>
		/// <param name="bstrUrl">A URL string of the resource to be displayed – the URI or the name of the file to open.</param>
		protected void OnNewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
		{
			var nw = this.NewWindow3;
			var e = new NewWindow3EventArgs(ref ppDisp, ref Cancel, dwFlags, bstrUrlContext, bstrUrl);
			if (nw != null)
			{
				nw(this, e);
			}

			// Copies the handler's choices back into the ref arguments the browser reads.
			Cancel = e.Cancel;
			ppDisp = e.PPDisp;
		}

		/// <summary>
		/// Fires when the document being navigated to completly downloaded.
		/// </summary>
		public event EventHandler<DocumentCompleteEventArgs> DocumentComplete;

		/// <summary>
		/// Raises the DocumentComplete event
		/// </summary>
		/// <param name="ppDisp">pDispatch of the document being navigated to</param>
		/// <param name="url">url of the document</param>
		protected void OnDocumentComplete(object ppDisp, object url)
		{
			var d = this.DocumentComplete;
			var e = new DocumentCompleteEventArgs(ppDisp, url);
			if (d != null)
			{
				d(this, e);
			}

			ppDisp = e.PPDisp;
		}

		/// <summary>
		/// Fires when the enabled state of a command changes between Enabled and Disabled
		/// </summary>
		public event EventHandler<CommandStateChangeEventArgs> CommandStateChange;

		/// <summary>
		/// Raises the CommandStateChange event
		/// </summary>
		/// <param name="command">See CSC_ constants</param>
		/// <param name="enable">True to enable the given command or False to disable</param>
		protected void OnCommandStateChange(long command, ref bool enable)
		{
			var f = this.CommandStateChange;
			var e = new CommandStateChangeEventArgs(command, ref enable);
			if (f != null)
			{
				f(this, e);
			}

			// Copies the handler's value back into the ref argument.
			enable = e.Enable;
		}

		#endregion
	}
}
