/*
 * Turns 8-bit pixel data into packed one-bit-per-pixel rows, and runs page layout on worker
 * threads. Each converter tests a pixel against a tiled dither matrix or one fixed threshold, and
 * sets the bit for that pixel when it passes. DatabaseTable splits an element into processorCount
 * parts and gives each part a MethodSite and an EmulatorSet thread. Its Reduce then puts the same
 * pooled ActivityContext on every worker queue. Each worker releases the context once after
 * handling it, and the context goes back to the TextFileResolver queue when its count reaches
 * zero. SymbolSet runs a layout on its own thread, then sends a Stop context and sets its event.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 有序抖动二值化
    /// </summary>
	public class XmlFileAttribute : DialogConverter
	{
		/// <summary>
		/// 抖动矩阵
		/// </summary>
		protected readonly byte[,] outputAvailable;

		/// <summary>
		/// 矩阵行数
		/// </summary>
		private readonly int rowCount;

		/// <summary>
		/// 列数
		/// </summary>
		private readonly int columnCount;

		/// <summary>
		/// 无参构造函数
		/// </summary>
		public XmlFileAttribute()
		{
			// The default matrix repeats every 3×3 pixels, with 64 at the centre and 128
			// elsewhere; a pixel of value 100 gives 1 at row 1, column 1 and 0 at row 0, column 0.
			outputAvailable = new byte[3, 3] {
				{ 128, 128, 128 },
				{ 128, 64,  128 },
				{ 128, 128, 128 }
			};
			rowCount = 3;
			columnCount = 3;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="matrix">抖动矩阵</param>
		internal XmlFileAttribute(byte[,] matrix)
		{
			// The caller's array is kept by reference, so later edits to it change the result. A
			// zero dimension makes the modulo in AllocateSymbol throw DivideByZeroException.
			outputAvailable = matrix;
			rowCount = matrix.GetLength(0);
			columnCount = matrix.GetLength(1);
		}

		/// <summary>
		///使用抖动矩阵对灰度像素数据进行二值化
		/// </summary>
		/// <param name="source">待处理图形</param>
		/// <param name="target">结果图形</param>
		internal override void AllocateSymbol(AddinType source, CommandInvoker target)
		{
			int j, i;
			byte b, d2;
			// Bytes per packed target row, width divided by 8 and rounded up; width 10 gives
			// (10+7)>>3 = 2.
			int n = (target.DisposeProject + 7) >> 3;

			// Loops over the source size but indexes the target with its own row stride, so the
			// target must be at least as large as the source.
			for (i = 0; i < source.ListPciture; i += 1)
			{
				for (j = 0; j < source.DisposeProject; j += 1)
				{
					// The matrix is tiled over the image through i % rowCount and j % columnCount,
					// and a pixel counts as 1 when it is greater than or equal to its cell.
					d2 = (byte)(source.LoadDirectory[i * source.DisposeProject + j] >= outputAvailable[i % rowCount, j % columnCount] ? 1 : 0);
					// Bits are only ever set here, never cleared, so a 0 pixel leaves whatever bit
					// the target byte already holds.
					if (d2 == 1)
					{
						b = target.LoadDirectory[i * n + (j >> 3)];
						// Packs the bits most significant first: pixel j = 10 goes to byte 1
						// (10>>3), bit 7-(10&7) = 5, mask 0x20.
						b |= (byte)(d2 << (7 - (j & 7)));
						target.LoadDirectory[i * n + (j >> 3)] = b;
					}
				}
			}
		}

		/// <summary>
		/// 使用抖动矩阵对Indexed8像素数据进行二值化
		/// </summary>
		/// <param name="source">待处理图形</param>
		/// <param name="target">结果图形</param>
		internal override void AllocateSymbol(ServerLayout source, QueueSettings target)
		{
			int j, i;
			byte b, d2;
			int n = (target.DisposeProject + 7) >> 3;
			// Both buffers are jagged arrays with one array per row, so a row is reached by index
			// and no i*n offset is needed.
			byte[][] _Src = source.LoadDirectory, _Dst = target.LoadDirectory;
			for (i = 0; i < source.ListPciture; i += 1)
			{
				for (j = 0; j < source.DisposeProject; j += 1)
				{
					// Same tiled comparison as the flat-buffer overload, reading row i directly.
					d2 = (byte)(_Src[i][j] >= outputAvailable[i % rowCount, j % columnCount] ? 1 : 0);
					if (d2 == 1)
					{
						// The byte for pixel j in row i is at j>>3, with the same
						// most-significant-first bit order as above.
						b = _Dst[i][j >> 3];
						b |= (byte)(d2 << (7 - (j & 7)));
						_Dst[i][j >> 3] = b;
					}
				}
			}
		}
	}

    /// <summary>
    /// 获得阈值化处理的文件
    /// </summary>
    public class FunctionInfo : DialogConverter
    {
        /// <summary>
        /// A single cutoff for every pixel, unlike the position-dependent cells of the dither
        /// matrix.
        /// </summary>
        private byte threshold;
        public FunctionInfo(byte threshold)
        {
            this.threshold = threshold;
        }

        internal override void AllocateSymbol(AddinType source, CommandInvoker target)
        {
            int j, i;
            byte b, d2;
            int n = (target.DisposeProject + 7) >> 3;

            for (i = 0; i < source.ListPciture; i += 1)
            {
                for (j = 0; j < source.DisposeProject; j += 1)
                {
                    // With threshold 128, a pixel of 128 gives 1 and a pixel of 127 gives 0.
                    d2 = (byte)(source.LoadDirectory[i * source.DisposeProject + j] >= this.threshold ? 1 : 0);
                    if (d2 == 1)
                    {
                        b = target.LoadDirectory[i * n + (j >> 3)];
                        b |= (byte)(d2 << (7 - (j & 7)));
                        target.LoadDirectory[i * n + (j >> 3)] = b;
                    }
                }
            }
        }

        internal override void AllocateSymbol(ServerLayout source, QueueSettings target)
        {
            int j, i;
            byte b, d2;
            int n = (target.DisposeProject + 7) >> 3;
            byte[][] _Src = source.LoadDirectory, _Dst = target.LoadDirectory;
            for (i = 0; i < source.ListPciture; i += 1)
            {
                for (j = 0; j < source.DisposeProject; j += 1)
                {
                    // Same test as the flat-buffer overload, applied to row i of the jagged
                    // source.
                    d2 = (byte)(_Src[i][j] >= this.threshold ? 1 : 0);
                    if (d2 == 1)
                    {
                        b = _Dst[i][j >> 3];
                        b |= (byte)(d2 << (7 - (j & 7)));
                        _Dst[i][j >> 3] = b;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 带对象池的书签处理
    /// </summary>
    class ComponentInfo : Bookmark
	{
		/// <summary>
		/// 任务状态对象池
		/// </summary>
		private readonly TextFileResolver contextPool;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="site">页节点处理器</param>
		/// <param name="helper">内部资源管理器</param>
		internal ComponentInfo(MethodSite site, MemoryHelper helper) : base(site, helper)
		{
			// Every context this pool hands out starts with reference count helper.DisposeProject.
			contextPool = new TextFileResolver(helper.DisposeProject);
		}

		/// <summary>
		/// 获得任务状态对象
		/// </summary>
		/// <param name="kind">任务类型</param>
		/// <returns>任务状态对象</returns>
		internal override BitmapList OrderEditor(ConnectionCollection kind)
		{
			// Returns a pooled context when one is free, or a new one, already set to the
			// requested kind.
			return contextPool.AllocateDockingPane(kind);
		}
	}

	/// <summary>
	/// 带引用计数的任务状态
	/// </summary>
	class ActivityContext : BitmapList
	{
		/// <summary>
		/// 对象池
		/// </summary>
		private readonly TextFileResolver pool;

		/// <summary>
		/// 引用计数器
		/// </summary>
		private int referenceCount;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="kind">任务类型</param>
		/// <param name="pool">对象池</param>
		/// <param name="referenceCount">引用计数</param>
		internal ActivityContext(ConnectionCollection kind, TextFileResolver pool, int referenceCount) : base(kind)
		{
			// The pool can be null; SymbolSet builds Stop contexts that way, and OrderStream
			// leaves its loop on Stop before calling CopyIcon, so such a context never reaches the
			// pool.
			this.pool = pool;
			this.referenceCount = referenceCount;
		}

		/// <summary>
		/// 获取或设置引用计数器的值
		/// </summary>
		internal int OpenDockingPane
		{
			get
			{
				return referenceCount;
			}
			set
			{
				referenceCount = value;
			}
		}

		/// <summary>
		///引用计数归零时将任务状态返回到对象池中
		/// </summary>
		internal void CopyIcon()
		{
			// The count is decremented with Interlocked, because several worker threads release
			// the same context. Only the call that reaches zero re-enqueues it; with a count of 4,
			// three calls leave 3, 2, 1 and the fourth returns the context.
			if (System.Threading.Interlocked.Decrement(ref referenceCount) == 0)
			{
				pool.DisconnectFile(this);
			}
		}
	}

	/// <summary>
	/// 将任务分发给多个布局处理器
	/// </summary>
	class DatabaseTable : MethodSite
	{
		/// <summary>
		/// 页面编号
		/// </summary>
		private readonly int pageIndex;

		/// <summary>
		/// 处理器数
		/// </summary>
		private readonly int processorCount;

		/// <summary>
		/// 处理器对象
		/// </summary>
		private EmulatorSet[] processors;

		/// <summary>
		/// 事件数组
		/// </summary>
		private readonly System.Threading.ManualResetEventSlim[] completionEvents;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="pageIndex">页面编号</param>
		/// <param name="processorCount">处理器数</param>
		/// <param name="layout">内容布局</param>
		/// <param name="events">事件数组</param>
		internal DatabaseTable(int pageIndex, int processorCount, NetworkLayout layout, System.Threading.ManualResetEventSlim[] events) : base(0, processorCount)
		{
			this.pageIndex = pageIndex;
			this.processorCount = processorCount;
			// parentColor may be null here; BuildSymbol creates a NodeSet for it in that case.
			parentColor = layout;
			completionEvents = events;
		}

		/// <summary>
		/// 构建页面
		/// </summary>
		/// <param name="context">排版对象</param>
		/// <param name="element">源目标排版元素</param>
		/// <param name="targetElement">目标排版元素</param>
		/// <param name="editor">源目标页节点</param>
		/// <param name="helper">内部资源管理器</param>
		/// <param name="position">字符元素位置</param>
		/// <param name="overflow">溢出阈值</param>
		internal override void BuildSymbol(ContextDesigner context, ToolbarLayout element, ToolbarLayout targetElement, FileEditor editor, MemoryHelper helper, int position, double overflow)
		{
			// Created on first build from the processor count and helper, then reused by later
			// builds.
			if (parentColor == null)
			{
				parentColor = new NodeSet(this.processorCount, helper);
			}
			// Subtracts activeUri from sessionToken and firstNames from outputAvailable, then
			// zeroes both, before the element is shared through the context and split.
			element.sessionToken -= element.activeUri;
			element.outputAvailable -= element.firstNames;
			element.activeUri = 0;
			element.firstNames = 0;
			context.urlAvailable = element;
			// With one processor the whole element is used; otherwise CloseReference must return
			// at least processorCount parts, since each part is read by index j.
			ToolbarLayout[] _parentStyleNames = this.processorCount <= 1 ? new ToolbarLayout[1] { element } : element.CloseReference(this.processorCount);
			processors = new EmulatorSet[this.processorCount];
			for (int j = 0; j < this.processorCount; j += 1)
			{
				// Each sub-site gets its own index j out of processorCount, and takes its layout
				// data object from parentColor.
				MethodSite pageI = new MethodSite(j, this.processorCount, helper.EnableActivity);
				pageI.EnablePage = parentColor.EnableNetwork();
				pageI.BuildSymbol(context, element, _parentStyleNames[j], editor, helper, position, overflow);
				// Slot 0 of the event array is not set here; worker j uses slot j+1, created
				// unsignalled and set when that worker's thread ends.
				completionEvents[j + 1] = new System.Threading.ManualResetEventSlim(false);
				processors[j] = new EmulatorSet(pageI, pageIndex, helper, completionEvents[j + 1]);
				processors[j].AttachToolbar = "Layout processor #" + j.ToString();
				// The thread starts at once with an empty queue and keeps checking it until Reduce
				// supplies work.
				processors[j].CloseReference();
			}
		}

		/// <summary>
		/// 将布局数据对象保存至布局数据库
		/// </summary>
		internal override void DisablePage()
		{
			// Requires BuildSymbol to have run first, because processors is only assigned there.
			for (int i = 0; i < processorCount; i += 1)
			{
				processors[i].ShowToolbox.DisablePage();
			}
		}

		/// <summary>
		/// 重置布局数据对象
		/// </summary>
		internal void EnableVector()
		{
			for (int i = 0; i < processorCount; i += 1)
			{
				processors[i].ShowToolbox.EnablePage.EnableVector();
			}
		}

		/// <summary>
		/// 将任务分发给所有处理器
		/// </summary>
		/// <param name="state">任务状态</param>
		/// <param name="helper">内部资源管理器</param>
		internal override void Reduce(BitmapList state, MemoryHelper helper)
		{
			// The same state object goes to every processor, and each one calls CopyIcon once
			// after handling it. The cast throws InvalidCastException if state is not an
			// ActivityContext.
			for (int j = 0; j < this.processorCount; j += 1)
			{
				processors[j].FormatTreeNode((ActivityContext)state);
			}
		}

		/// <summary>
		/// 获取布局数据对象
		/// </summary>
		/// <returns>布局数据对象</returns>
		internal System.Collections.Generic.List<PageTable> EnableNetwork()
		{
			System.Collections.Generic.List<PageTable> list = new System.Collections.Generic.List<PageTable>();
			// A worker only sets PublishTreeNode when its Reduce call throws, so the list holds
			// just the failures and is empty when every processor succeeded.
			for (int i = 0; i < processors.Length; i += 1)
			{
				if (processors[i].PublishTreeNode != null)
				{
					list.Add(processors[i].PublishTreeNode);
				}
			}
			return list;
		}
	}
    /// <summary>
    /// 布局渲染器
    /// </summary>
    class SymbolSet
    {
        /// <summary>
        /// 线程对象
        /// </summary>
        private readonly System.Threading.Thread thread;

        /// <summary>
        /// 页节点处理器
        /// </summary>
        private readonly OutlineSite site;

        /// <summary>
        /// 目标排版元素
        /// </summary>
        private readonly Bookmark bookmark;

        /// <summary>
        /// 溢出阈值
        /// </summary>
        private readonly double overflow;

        /// <summary>
        /// 页面全局属性
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, string> properties;

        /// <summary>
        /// 内部资源管理器
        /// </summary>
        private readonly MemoryHelper helper;

        /// <summary>
        /// 事件对象
        /// </summary>
        private readonly System.Threading.ManualResetEventSlim doneEvent;

        /// <summary>
        /// 布局数据对象
        /// </summary>
        private PageTable layoutResult;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="site">页节点处理器</param>
        /// <param name="bookmark">目标排版元素</param>
        /// <param name="overflow">溢出阈值</param>
        /// <param name="helper">内部资源管理器</param>
        /// <param name="properties">页面全局属性</param>
        /// <param name="doneEvent">事件对象</param>
        internal SymbolSet(OutlineSite site, Bookmark bookmark, double overflow, MemoryHelper helper, System.Collections.Generic.Dictionary<string, string> properties, System.Threading.ManualResetEventSlim doneEvent)
        {
            // A background thread, so a layout still running does not keep the process alive.
            this.thread = new System.Threading.Thread(new System.Threading.ThreadStart(AttachToolbar));
            this.thread.Name = "Layout renderer";
            this.thread.IsBackground = true;
            this.site = site;
            this.bookmark = bookmark;
            this.overflow = overflow;
            this.helper = helper;
            this.properties = properties;
            this.doneEvent = doneEvent;
        }

        /// <summary>
        /// 获取布局数据对象
        /// </summary>
        internal PageTable PublishTreeNode
        {
            get
            {
                return layoutResult;
            }
        }

        /// <summary>
        /// 执行页面布局渲染，完成后通知处理器停止并释放事件
        /// </summary>
        private void AttachToolbar()
        {
            try
            {
                // Scales the overflow value by two helper values; with overflow 10 and both values
                // at 500, the arguments are 10*500/100 = 50 and 10*500/200 = 25.
                site.CopyIcon(bookmark.SortFile, bookmark, overflow * helper.ExtractActivator / 100, overflow * helper.CloseXmlFile / 200, helper, properties);
            }
            catch (DeviceInfo ex)
            {
                // DeviceInfo is caught before the general Exception, so layout failures are
                // reported as LayoutError and anything else as RuntimeError.
                layoutResult = new PageTable(site.OpenDockingPane, VectorInfo.LayoutError, ex.Message);
            }
            catch (System.Exception ex)
            {
                layoutResult = new PageTable(site.OpenDockingPane, VectorInfo.RuntimeError, ex.Message);
            }

            // Runs whether the layout succeeded or failed, passing a Stop context with count 1 and
            // no pool to the bookmark's site so the workers fed from it can leave their loops.
            ActivityContext stopContext = new ActivityContext(ConnectionCollection.Stop, null, 1);
            bookmark.SortFile.Reduce(stopContext, helper);
            // Signalled only after the Stop context has been handed over.
            doneEvent.Set();
        }

        /// <summary>
        /// 调用系统线程对象的Start方法
        /// </summary>
        internal void CloseReference()
        {
            thread.Start();
        }
    }

    /// <summary>
    /// 任务状态对象池
    /// </summary>
    class TextFileResolver
    {
        /// <summary>
        /// 初始引用计数
        /// </summary>
        private readonly int consumerCount;

        /// <summary>
        /// 空闲对象队列
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentQueue<ActivityContext> pool;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="consumerCount">初始引用计数</param>
        internal TextFileResolver(int consumerCount)
        {
            // The queue is seeded with one Render context that already has both containers, so the
            // first request usually needs no allocation.
            pool = new System.Collections.Concurrent.ConcurrentQueue<ActivityContext>();
            this.consumerCount = consumerCount;
            // The seeded context starts with the same reference count as every later one.
            ActivityContext context = new ActivityContext(ConnectionCollection.Render, this, consumerCount);
            context.categoryAvailable = new MenuItemCollection();
            context.childContainer = new PackageEditor();
            pool.Enqueue(context);
        }

        /// <summary>
        /// 获得任务状态对象
        /// </summary>
        /// <param name="kind">任务类型</param>
        /// <returns>任务状态对象</returns>
        internal ActivityContext AllocateDockingPane(ConnectionCollection kind)
        {
            //从对象池中取出任务状态
            if (!pool.TryDequeue(out ActivityContext result))
            {
                //如果对象池为空，则创建新的任务状态
                result = new ActivityContext(kind, this, this.consumerCount);
                // A newly made context gets only categoryAvailable; childContainer is added below,
                // only for the kinds that need it.
                result.categoryAvailable = new MenuItemCollection();
            }
            // The count is reset on every take, so a reused context starts with the full number of
            // releases again.
            result.OpenDockingPane = this.consumerCount;
            // A reused context may have served another kind before, so its kind is overwritten
            // here.
            result.sessionToken = kind;
            // Render, Merge and Flush get a childContainer when the context lacks one; a context
            // that already has one keeps it.
            if (kind == ConnectionCollection.Render || kind == ConnectionCollection.Merge || kind == ConnectionCollection.Flush)
                if (result.childContainer == null)
                    result.childContainer = new PackageEditor();
            return result;
        }

        /// <summary>
        /// 回收任务状态对象
        /// </summary>
        internal void DisconnectFile(ActivityContext context)
        {
            // Nothing is reset when a context comes back; AllocateDockingPane resets count and
            // kind on the next take.
            pool.Enqueue(context);
        }
    }

    /// <summary>
    /// 布局处理器线程
    /// </summary>
    class EmulatorSet
    {
        /// <summary>
        /// 页面编号
        /// </summary>
        private readonly int pageIndex;

        /// <summary>
        /// 页节点处理器
        /// </summary>
        private readonly MethodSite site;

        /// <summary>
        /// 内部资源管理器
        /// </summary>
        private readonly MemoryHelper helper;

        /// <summary>
        /// 线程对象
        /// </summary>
        private readonly System.Threading.Thread thread;

        /// <summary>
        /// 任务状态对象队列
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentQueue<ActivityContext> queue;

        /// <summary>
        /// 事件对象
        /// </summary>
        private readonly System.Threading.ManualResetEventSlim doneEvent;

        /// <summary>
        /// 布局数据对象
        /// </summary>
        private PageTable layoutResult;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="site">页节点处理器</param>
        /// <param name="pageIndex">页面编号</param>
        /// <param name="helper">内部资源管理器</param>
        /// <param name="doneEvent">完成事件对象</param>
        internal EmulatorSet(MethodSite site, int pageIndex, MemoryHelper helper, System.Threading.ManualResetEventSlim doneEvent)
        {
            this.site = site;
            this.pageIndex = pageIndex;
            this.helper = helper;
            //创建线程对象
            this.thread = new System.Threading.Thread(new System.Threading.ThreadStart(OrderStream));
            // A background thread, so a worker still looping does not block process exit.
            this.thread.IsBackground = true;
            //初始化任务状态对象队列
            queue = new System.Collections.Concurrent.ConcurrentQueue<ActivityContext>();
            // Set when the loop ends, whether through a Stop state or an exception.
            this.doneEvent = doneEvent;
            layoutResult = null;
        }

        /// <summary>
        /// 获取页节点处理器
        /// </summary>
        internal MethodSite ShowToolbox
        {
            get => site;
        }

        /// <summary>
        /// 获取布局数据对象
        /// </summary>
        internal PageTable PublishTreeNode
        {
            get => layoutResult;
        }

        /// <summary>
        /// 获取或设置线程名称
        /// </summary>
        internal string AttachToolbar
        {
            get
            {
                return thread.Name;
            }
            set
            {
                thread.Name = value;
            }
        }

        /// <summary>
        /// 调用系统线程对象的Start方法
        /// </summary>
        internal void CloseReference()
        {
            thread.Start();
        }

        /// <summary>
        /// 将任务状态对象添加到队列
        /// </summary>
        /// <param name="state">任务状态对象</param>
        internal void FormatTreeNode(ActivityContext state)
        {
            // Called from the dispatching thread while OrderStream reads from this thread, which
            // is why a ConcurrentQueue is used.
            queue.Enqueue(state);
        }
        /// <summary>
        /// 处理队列中的任务
        /// </summary>
        internal void OrderStream()
        {
            // Loops until a Stop state or an exception; while the queue is empty it keeps trying
            // to dequeue.
            while (true)
            {
                //从队列中取出任务状态对象
                if (queue.TryDequeue(out ActivityContext state))
                {
                    //如果是停止命令，则退出线程
                    if (state.sessionToken == ConnectionCollection.Stop)
                        break;
                    // A Stop state leaves the loop without CopyIcon, which keeps the null-pool
                    // Stop contexts from SymbolSet away from any pool.
                    try
                    {
                        //调用页节点处理器的Reduce方法
                        site.Reduce(state, helper);
                    }
                    catch (System.Exception ex)
                    {
                        //处理异常
                        layoutResult = new PageTable(pageIndex, VectorInfo.RuntimeError, string.Format("{0}布局渲染图像块发生异常\r\n", System.Threading.Thread.CurrentThread.ManagedThreadId) + ex.ToString());
                        // Records the error with the page index and managed thread id, then leaves
                        // the loop, so states still queued for this worker are not processed.
                        break;
                    }
                    //释放任务状态的引用
                    state.CopyIcon();
                }
            }
            //释放事件
            doneEvent.Set();
        }
    }
}
