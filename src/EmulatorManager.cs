/*
 * Draws a selection box with small grab handles around a rectangle and tests points against those
 * handles. The low eight bits of addressHandle choose which of eight compass-point handles exist.
 * Reduce places a handle, EnablePage draws the box and every enabled handle through the virtual
 * BuildSymbol, and DisablePage reports which handle a point falls in. RebuildBuilder picks the
 * subclass and so the handle shape: circles in TextFileToken, squares in DeviceHelper.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	class EmulatorManager
	{
		/// <summary>
		/// These are bit flags tested against addressHandle. Each single-bit value enables one
		/// handle, URL equals USER plus LAST_SYNC, and CHILD covers all eight low bits.
		/// </summary>
		internal const int URL = 12;
		internal const int First = 128;
		internal const int SESSION = 64;
		internal const int OUTPUT = 32;
		internal const int CAT = 16;
		internal const int LAST_SYNC = 8;
		internal const int USER = 4;
		internal const int PARENT = 2;
		internal const int URI = 1;
		internal const int CHILD = 255;

		protected int addressHandle;
		protected int allowedOutside;
		protected int fontCollection;

		internal EmulatorManager(int addressHandle, int fontCollection)
		{
			this.addressHandle = addressHandle;
			this.fontCollection = fontCollection;
			// This is the margin for the enlarged box drawn in EnablePage, and also the offset
			// Reduce uses to place the edge-centred handles.
			this.allowedOutside = 10;
		}


		internal int OpenDockingPane {
			get {
				return addressHandle;
			}
			set {
				addressHandle = value;
			}
		}

		/// <summary>
		/// Each flag property reports one bit. They map to handles as follows: URI to North, First
		/// to West, SESSION to East, OUTPUT to South, CAT to NorthWest, LAST_SYNC to SouthWest,
		/// USER to SouthEast and PARENT to NorthEast, as used in DisablePage and EnablePage.
		/// </summary>
		internal bool CopyIcon {
			get {
				return (addressHandle & URI) == URI;
			}
		}

		internal bool InsertActivator {
			get {
				return (addressHandle & First) == First;
			}
		}

		internal bool ShowContext {
			get {
				return (addressHandle & SESSION) == SESSION;
			}
		}

		internal bool EnableVector {
			get {
				return (addressHandle & OUTPUT) == OUTPUT;
			}
		}

		internal bool EnableNetwork {
			get {
				return (addressHandle & CAT) == CAT;
			}
		}

		internal bool SplitDrive {
			get {
				return (addressHandle & LAST_SYNC) == LAST_SYNC;
			}
		}

		internal bool DeleteConfig {
			get {
				return (addressHandle & USER) == USER;
			}
		}

		internal bool ExitMemory {
			get {
				return (addressHandle & PARENT) == PARENT;
			}
		}

		/// <summary>
		/// Returns a new brush that the caller must dispose. The fill colour is copied without its
		/// alpha. If a border pen exists, its colour replaces that with a blend of 70 percent of
		/// the pen colour plus a small constant, so a pen red of 200 gives (byte)(0.209 + 140) =
		/// 140. If neither is set, gray is used.
		/// </summary>
		internal System.Drawing.SolidBrush FreeOutline(ToolboxHelper sessions)
		{
			System.Drawing.SolidBrush brush = sessions.AllocateSymbol;
			if (brush != null)
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(brush.Color.R, brush.Color.G, brush.Color.B));
			
			if (sessions.BuildAssembly != null)
			{
				System.Drawing.Color color = sessions.BuildAssembly.Color;
				double frac = 0.7;
				double bg_to_border = 1.0 - frac;
				
				byte r = (byte)(0.6980392156862745 * bg_to_border + color.R * frac);
				byte g = (byte)(0.7411764705882353 * bg_to_border + color.G * frac);
				byte b = (byte)(0.8705882352941177 * bg_to_border + color.B * frac);
				
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(r, g, b));
			}
			
			if (brush == null)
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Gray);
			
			return brush;
		}

		/// <summary>
		/// Tests the handles in a fixed order, North, West, East, South and then the four corners,
		/// and returns the first whose rectangle holds the point, so this order settles overlaps.
		/// indexList maps each tested rectangle back to its entry in types. If no flag is set,
		/// rects stays null and the result is None.
		/// </summary>
		internal virtual StreamLoader DisablePage(int x, int y, System.Drawing.Rectangle boundingRect)
		{
			StreamLoader[] types = new StreamLoader[8];
			types[0] = StreamLoader.North;
			types[1] = StreamLoader.NorthWest;
			types[2] = StreamLoader.West;
			types[3] = StreamLoader.SouthWest;
			types[4] = StreamLoader.South;
			types[5] = StreamLoader.SouthEast;
			types[6] = StreamLoader.East;
			types[7] = StreamLoader.NorthEast;
			
			System.Collections.Generic.List<System.Drawing.Rectangle[]> rectsList = new System.Collections.Generic.List<System.Drawing.Rectangle[]>();
			System.Collections.Generic.List<int> indexList = new System.Collections.Generic.List<int>();
			
			System.Drawing.Rectangle[] rects = null;
			if (CopyIcon)
			{
				rects = Reduce(boundingRect, StreamLoader.North);
				rectsList.Add(rects);
				indexList.Add(0);
			}
			if (InsertActivator)
			{
				rects = Reduce(boundingRect, StreamLoader.West);
				rectsList.Add(rects);
				indexList.Add(2);
			}
			if (ShowContext)
			{
				rects = Reduce(boundingRect, StreamLoader.East);
				rectsList.Add(rects);
				indexList.Add(6);
			}
			if (EnableVector)
			{
				rects = Reduce(boundingRect, StreamLoader.South);
				rectsList.Add(rects);
				indexList.Add(4);
			}
			if (EnableNetwork)
			{
				rects = Reduce(boundingRect, StreamLoader.NorthWest);
				rectsList.Add(rects);
				indexList.Add(1);
			}
			if (SplitDrive)
			{
				rects = Reduce(boundingRect, StreamLoader.SouthWest);
				rectsList.Add(rects);
				indexList.Add(3);
			}
			if (DeleteConfig)
			{
				rects = Reduce(boundingRect, StreamLoader.SouthEast);
				rectsList.Add(rects);
				indexList.Add(5);
			}
			if (ExitMemory)
			{
				rects = Reduce(boundingRect, StreamLoader.NorthEast);
				rectsList.Add(rects);
				indexList.Add(7);
			}
			
			if (rects != null)
			{
				for (int i = 0; i < rectsList.Count; i += 1)
				{
					rects = rectsList[i];
					for (int j = 0; j < rects.Length; j += 1)
					{
						if (rects[j].Contains(x, y))
							return types[indexList[i]];
					}
				}
			}
			return StreamLoader.None;
		}

		/// <summary>
		/// Each handle is a 5 by 5 square just outside the box. Corner handles sit diagonally off
		/// the matching corner. Edge handles are pulled back by allowedOutside from the edge
		/// midpoint, so for a box at (100,100) sized 40 by 20 the North handle is (110,95,5,5). Any
		/// other direction yields one empty rectangle.
		/// </summary>
		internal virtual System.Drawing.Rectangle[] Reduce(System.Drawing.Rectangle boundingRect, StreamLoader findNear)
		{
			int hsMarkerDimension = 5;
			System.Drawing.Rectangle[] retval = new System.Drawing.Rectangle[1];
			
			switch (findNear) {
				case StreamLoader.NorthWest:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X - hsMarkerDimension, 
						boundingRect.Y - hsMarkerDimension, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.North:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X + boundingRect.Width / 2 - allowedOutside, 
						boundingRect.Y - hsMarkerDimension, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.NorthEast:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X + boundingRect.Width, 
						boundingRect.Y - hsMarkerDimension, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.East:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X + boundingRect.Width, 
						boundingRect.Y + boundingRect.Height / 2 - allowedOutside, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.SouthEast:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X + boundingRect.Width, 
						boundingRect.Y + boundingRect.Height, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.South:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X + boundingRect.Width / 2 - allowedOutside, 
						boundingRect.Y + boundingRect.Height, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.SouthWest:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X - hsMarkerDimension, 
						boundingRect.Y + boundingRect.Height, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				case StreamLoader.West:
					retval[0] = new System.Drawing.Rectangle(
						boundingRect.X - hsMarkerDimension, 
						boundingRect.Y + boundingRect.Height / 2 - allowedOutside, 
						hsMarkerDimension, 
						hsMarkerDimension);
					break;
				default:			
					break;
			}
			
			return retval;
		}

		internal virtual void EnablePage(System.Drawing.Graphics g, System.Drawing.Rectangle boundingRect, ToolboxHelper sessions)
		{
			// The cast to uint makes a negative value count as above CHILD. Handles are drawn when
			// any bit above the low eight is set or the value is negative; otherwise only the
			// plain box is drawn.
			if ((uint)OpenDockingPane > CHILD)
			{
				// The box is drawn enlarged by the margin on each side, then shrunk back so the
				// handles are placed against the original bounds.
				boundingRect.Inflate(allowedOutside, allowedOutside);
				if (sessions.AllocateSymbol != null)
					g.FillRectangle(sessions.AllocateSymbol, boundingRect);
				if (sessions.BuildAssembly != null)
					g.DrawRectangle(sessions.BuildAssembly, boundingRect);
				boundingRect.Inflate(-allowedOutside, -allowedOutside);
				System.Drawing.Rectangle[] rects = null;
				using (System.Drawing.SolidBrush lightBrush = FreeOutline(sessions))
				{
					// BuildSymbol overrides fill with ShowToolbox. It therefore holds the light
					// brush only while handles are drawn and is cleared before the using block
					// disposes that brush.
					sessions.ShowToolbox = lightBrush;
					if (CopyIcon)
					{
						rects = Reduce(boundingRect, StreamLoader.North);
						BuildSymbol(g, rects, sessions);
					}
					if (InsertActivator)
					{
						rects = Reduce(boundingRect, StreamLoader.West);
						BuildSymbol(g, rects, sessions);
					}
					if (ShowContext)
					{
						rects = Reduce(boundingRect, StreamLoader.East);
						BuildSymbol(g, rects, sessions);
					}
					if (EnableVector)
					{
						rects = Reduce(boundingRect, StreamLoader.South);
						BuildSymbol(g, rects, sessions);
					}
					if (EnableNetwork)
					{
						rects = Reduce(boundingRect, StreamLoader.NorthWest);
						BuildSymbol(g, rects, sessions);
					}
					if (SplitDrive)
					{
						rects = Reduce(boundingRect, StreamLoader.SouthWest);
						BuildSymbol(g, rects, sessions);
					}
					if (DeleteConfig)
					{
						rects = Reduce(boundingRect, StreamLoader.SouthEast);
						BuildSymbol(g, rects, sessions);
					}
					if (ExitMemory)
					{
						rects = Reduce(boundingRect, StreamLoader.NorthEast);
						BuildSymbol(g, rects, sessions);
					}
					sessions.ShowToolbox = null;
				}
			}
			else
			{
				if (sessions.AllocateSymbol != null)
					g.FillRectangle(sessions.AllocateSymbol, boundingRect);
				if (sessions.BuildAssembly != null)
					g.DrawRectangle(sessions.BuildAssembly, boundingRect);
			}
		}

		/// <summary>
		/// The default handle drawing does nothing. TextFileToken and DeviceHelper draw a 10 by 10
		/// shape centred on (x,y), or fill the first rectangle of rects.
		/// </summary>
		internal virtual void BuildSymbol(System.Drawing.Graphics g, int x, int y, ToolboxHelper sessions)
		{
		}

		internal virtual void BuildSymbol(System.Drawing.Graphics g, System.Drawing.Rectangle[] rects, ToolboxHelper sessions)
		{
		}

		/// <summary>
		/// Any other action value yields null, which callers must handle.
		/// </summary>
		internal static EmulatorManager RebuildBuilder(ContextTree action, int addressHandle, int fontCollection)
		{
			EmulatorManager retval = null;
			switch (action) {
				case ContextTree.URL:
					retval = new TextFileToken(addressHandle, fontCollection);
					break;
				case ContextTree.URI:
					retval = new DeviceHelper(addressHandle, fontCollection);
					break;
				case ContextTree.SESSION:
					retval = new MethodSettings(addressHandle, fontCollection);
					break;
			}
			return retval;
		}
	}
	
	/// <summary>
	/// Handles are drawn as circles, filled with ShowToolbox and outlined with the border pen when
	/// one is set.
	/// </summary>
	class TextFileToken : EmulatorManager
	{
		internal TextFileToken(int addressHandle, int fontCollection) : base(addressHandle, fontCollection)
		{
		}
		
		internal override void BuildSymbol(System.Drawing.Graphics g, int x, int y, ToolboxHelper sessions)
		{
			g.FillEllipse(sessions.ShowToolbox, x - 5, y - 5, 10, 10);
			if (sessions.BuildAssembly != null)
				g.DrawEllipse(sessions.BuildAssembly, x - 5, y - 5, 10, 10);
		}
		
		internal override void BuildSymbol(System.Drawing.Graphics g, System.Drawing.Rectangle[] rects, ToolboxHelper sessions)
		{
			g.FillEllipse(sessions.ShowToolbox, rects[0]);
			if (sessions.BuildAssembly != null)
				g.DrawEllipse(sessions.BuildAssembly, rects[0]);
		}
	}

	/// <summary>
	/// This works like TextFileToken but draws square handles.
	/// </summary>
	class DeviceHelper : EmulatorManager
	{
		internal DeviceHelper(int addressHandle, int fontCollection) : base(addressHandle, fontCollection)
		{
		}
		
		internal override void BuildSymbol(System.Drawing.Graphics g, int x, int y, ToolboxHelper sessions)
		{
			g.FillRectangle(sessions.ShowToolbox, x - 5, y - 5, 10, 10);
			if (sessions.BuildAssembly != null)
				g.DrawRectangle(sessions.BuildAssembly, x - 5, y - 5, 10, 10);
		}
		
		internal override void BuildSymbol(System.Drawing.Graphics g, System.Drawing.Rectangle[] rects, ToolboxHelper sessions)
		{
			g.FillRectangle(sessions.ShowToolbox, rects[0]);
			if (sessions.BuildAssembly != null)
				g.DrawRectangle(sessions.BuildAssembly, rects[0]);
		}
	}
}
