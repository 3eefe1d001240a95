// Stands in for the Awesomium web control (Awesomium.Core, Awesomium.Windows.Forms), a browser
// engine that no registry serves. It renders nothing: setting Source reads the page file and
// raises DocumentReady; each script passed to ExecuteJavascript is kept in ExecutedScripts and
// written to the trace, so a run shows what the map was told.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Awesomium.Core
{
    public enum DocumentReadyState
    {
        Ready
    }

    public class DocumentReadyEventArgs : EventArgs
    {
        public DocumentReadyEventArgs(DocumentReadyState readyState)
        {
            ReadyState = readyState;
        }

        public DocumentReadyState ReadyState { get; private set; }
    }

    public delegate void DocumentReadyEventHandler(object sender, DocumentReadyEventArgs e);
}

namespace Awesomium.Windows.Forms
{
    using Awesomium.Core;

    public class WebControl : Control
    {
        private Uri _source;

        public WebControl()
        {
        }

        public WebControl(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Every script passed to ExecuteJavascript, in order.</summary>
        public readonly List<string> ExecutedScripts = new List<string>();

        public event DocumentReadyEventHandler DocumentReady;

        /// <summary>
        /// Reads the page file (a missing file throws), then raises DocumentReady with Ready on
        /// the UI thread once the current message is done.
        /// </summary>
        public Uri Source
        {
            get { return _source; }
            set
            {
                _source = value;
                File.ReadAllText(value.IsFile ? value.LocalPath : value.OriginalString);
                Trace.WriteLine("WebControl: loaded " + value);
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(RaiseDocumentReady));
                else
                    HandleCreated += OnHandleCreatedRaise;
            }
        }

        private void OnHandleCreatedRaise(object sender, EventArgs e)
        {
            HandleCreated -= OnHandleCreatedRaise;
            BeginInvoke(new MethodInvoker(RaiseDocumentReady));
        }

        private void RaiseDocumentReady()
        {
            if (DocumentReady != null)
                DocumentReady(this, new DocumentReadyEventArgs(DocumentReadyState.Ready));
        }

        public void ExecuteJavascript(string javascript)
        {
            ExecutedScripts.Add(javascript);
            Trace.WriteLine("WebControl: " + javascript);
        }
    }
}
