using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Shared renderer that draws bars from per-character patterns and then places the caption
	/// below or above them.
	/// </summary>
	public abstract class VectorManager : DeploymentInfo
	{
		public VectorManager()
		{
		}

		public VectorManager(string activeUri) : base(activeUri)
		{
		}

		protected override void GenerateLine()
		{
			captionToken = LineTableEditorAttribute.AllocateDockingPane(1348045) != 0;
		}

		/// <summary>
		/// Draws the whole symbol. The bar area starts as the full height minus the margins and
		/// shrinks when a caption is shown.
		/// </summary>
		protected internal override void TestStub()
		{
			var text = GenerateEmulator();
			double options = this.DetachOptions();
			// Returns early when DetachOptions gives this value, and draws nothing.
			if (options == LineTableEditorAttribute.BuildAssembly(1348049))
			{
				return;
			}
			double captionWidth = LineTableEditorAttribute.BuildAssembly(1348057);
			double captionHeight = LineTableEditorAttribute.BuildAssembly(1348065);
			double bottom = this.RemoveNode;
			double barHeight = bottom - (this.ExitToolbar + this.DisconnectDomain) * this.nameAvailable;
			double assistant = this.GenerateAssistant;
			double barTop = this.lastGenerator + this.ExitToolbar * this.nameAvailable;
			var caption = this.EnableAssistant();

			// The unsigned cast makes a negative filterCache count as larger than the threshold,
			// so it still reserves caption space.
			if ((uint)(int)this.filterCache > (uint)LineTableEditorAttribute.AllocateDockingPane(1348073))
			{
				captionWidth = this.childData.ReduceVector(caption);
				captionHeight = this.childData.ViewTreeNode;
				barHeight = barHeight - captionHeight - LineTableEditorAttribute.BuildAssembly(1348077);
				// For these two caption modes the caption sits above the bars, so the bar top
				// moves down by the caption height plus a gap.
				if ((int)this.filterCache == LineTableEditorAttribute.AllocateDockingPane(1348085) || (int)this.filterCache == LineTableEditorAttribute.AllocateDockingPane(1348089))
				{
					barTop = this.lastGenerator + captionHeight + LineTableEditorAttribute.BuildAssembly(1348097);
				}
			}
			// A background rectangle is drawn only when categorySet is set. It is drawn before the
			// bars so they paint over it.
			if (this.categorySet != null)
			{
				this.activeKeywords.DisconnectFile(this.nodeLength, this.lastGenerator, assistant, bottom, this.categorySet);
			}
			double offset = this.OpenDialog * this.nameAvailable;
			// Each character advances the x offset by its drawn width plus a scaled gap.
			for (var index = LineTableEditorAttribute.AllocateDockingPane(1348105); index < text.Length; index += LineTableEditorAttribute.AllocateDockingPane(1348109))
			{
				double width = this.ShowServer(text[index], offset, barTop, barHeight, this.nameAvailable);
				offset = offset + width + this.pathAvailable * this.nameAvailable;
			}

			if ((uint)(int)this.filterCache > (uint)LineTableEditorAttribute.AllocateDockingPane(1348113))
			{
				// The caption alignment depends on the same two modes that move the bars down.
				var alignment = (IconDictionary)((int)this.filterCache == LineTableEditorAttribute.AllocateDockingPane(1348117) || (int)this.filterCache == LineTableEditorAttribute.AllocateDockingPane(1348121)
					? LineTableEditorAttribute.AllocateDockingPane(1348129)
					: LineTableEditorAttribute.AllocateDockingPane(1348125));
				this.activeKeywords.FormatNetwork(caption, this.childData, this.nodeLength, this.lastGenerator + this.ExitToolbar * this.nameAvailable, this.GenerateAssistant, bottom - (this.ExitToolbar + this.DisconnectDomain) * this.nameAvailable, captionWidth, alignment, this.firstFont, this.categorySet);
			}
		}

		/// <summary>
		/// Draws one character's pattern starting at firstNames and returns the width it used. A
		/// character with no pattern draws nothing and returns zero.
		/// </summary>
		internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
		{
			// The cast throws InvalidCastException if the stored entry is not a StreamDictionary.
			var pattern = (StreamDictionary)(object)this.lastCaption[activeUri];
			double start = firstNames;
			firstNames = this.nodeLength + firstNames;
			if (pattern != null)
			{
				for (var index = LineTableEditorAttribute.AllocateDockingPane(1348133); index < pattern.AllocateSymbol.Length; index += LineTableEditorAttribute.AllocateDockingPane(1348261))
				{
					// Each pattern value selects a bar shape. Bars are inset by half of
					// parentSession and narrowed by parentSession, and they vary in vertical
					// position and height.
					if (pattern.AllocateSymbol[index] == LineTableEditorAttribute.AllocateDockingPane(1348137))
					{
						this.activeKeywords.DisconnectFile(firstNames + this.parentSession / LineTableEditorAttribute.BuildAssembly(1348141), sessionToken + outputAvailable / LineTableEditorAttribute.BuildAssembly(1348149), categoryAvailable - this.parentSession, outputAvailable / LineTableEditorAttribute.BuildAssembly(1348157), this.nextNames);
					}
					if (pattern.AllocateSymbol[index] == LineTableEditorAttribute.AllocateDockingPane(1348165))
					{
						this.activeKeywords.DisconnectFile(firstNames + this.parentSession / LineTableEditorAttribute.BuildAssembly(1348169), sessionToken, categoryAvailable - this.parentSession, outputAvailable, this.nextNames);
					}
					if (pattern.AllocateSymbol[index] == LineTableEditorAttribute.AllocateDockingPane(1348177))
					{
						this.activeKeywords.DisconnectFile(firstNames + this.parentSession / LineTableEditorAttribute.BuildAssembly(1348181), sessionToken, categoryAvailable - this.parentSession, LineTableEditorAttribute.BuildAssembly(1348189) * outputAvailable, this.nextNames);
					}
					if (pattern.AllocateSymbol[index] == LineTableEditorAttribute.AllocateDockingPane(1348197))
					{
						this.activeKeywords.DisconnectFile(firstNames + this.parentSession / LineTableEditorAttribute.BuildAssembly(1348201), sessionToken + LineTableEditorAttribute.BuildAssembly(1348209) * outputAvailable, categoryAvailable - this.parentSession, LineTableEditorAttribute.BuildAssembly(1348217) * outputAvailable, this.nextNames);
					}
					if (pattern.AllocateSymbol[index] == LineTableEditorAttribute.AllocateDockingPane(1348225))
					{
						this.activeKeywords.DisconnectFile(firstNames + this.parentSession / LineTableEditorAttribute.BuildAssembly(1348229), sessionToken + LineTableEditorAttribute.BuildAssembly(1348237) * outputAvailable, categoryAvailable - this.parentSession, LineTableEditorAttribute.BuildAssembly(1348245) * outputAvailable, this.nextNames);
					}
					// Every element advances by one module width, whether or not it draws a bar.
					firstNames += categoryAvailable;
					// Whether an element gets a second module of advance depends on whether it is
					// the pattern's last element.
					if ((index == pattern.AllocateSymbol.Length - LineTableEditorAttribute.AllocateDockingPane(1348253) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1348257))
					{
						firstNames += categoryAvailable;
					}
				}
			}
			return firstNames - this.nodeLength - start;
		}
	}
}
