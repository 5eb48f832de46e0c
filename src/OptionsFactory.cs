/*
 * One render request passed from FunctionContext to the worker and back: the synchronization
 * context for the completion callback, the page, an optional context page and the renderer to
 * fill. A null context page means a full-page render. The worker stores any exception in
 * CloseReference instead of throwing it.
 */
using System;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class OptionsFactory
	{
		SynchronizationContext syncContext;
		PackageResolver page;
		GroupList contextPage;
		SelectionDesigner renderer;
		Exception error;
		bool enabled;

		internal OptionsFactory(SynchronizationContext syncContext, PackageResolver page, GroupList contextPage, SelectionDesigner renderer)
		{
			this.syncContext = syncContext;
			this.page = page;
			this.contextPage = contextPage;
			this.renderer = renderer;

			this.enabled = true;
		}

		internal SynchronizationContext AllocateSymbol
		{ get { return syncContext; } }

		internal PackageResolver ShowToolbox
		{ get { return page; } }

		internal GroupList PublishTreeNode
		{ get { return contextPage; } }

		internal SelectionDesigner AttachToolbar
		{ get { return renderer; } }

		internal Exception CloseReference
		{
			get { return error; }
			set { error = value; }
		}

		internal bool FormatTreeNode
		{
			get { return enabled; }
			set { enabled = value; }
		}
	}
}
