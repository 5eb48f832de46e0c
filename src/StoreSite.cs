/*
 * Exposes typed properties over the nested PaneScope dictionaries held in the inherited LoadClient
 * and categoryInstance stores. Each property converts between stored entries (ProjectCollection,
 * ContextHelper, StubToken) and values such as PartitionStack, double and ServerSite. Setters
 * create a missing nested scope on demand, write the new entry and, in many cases, finish with
 * UncheckOptions. Several getters rebuild a PartitionStack from a number array according to its
 * length, while OpenFile and ToggleStore scan the text from PluginHelper.AllocateDockingPane
 * backwards for marker tokens. IncreaseAssistant and ProcessPackage write a PluginTable and
 * PartitionStack back into that text, and ResolvePane and DisableBookmark emit output through
 * ClientEventArgs and IconFactory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {

	#region class StoreSite

	/// <summary>
	/// Most state lives in the inherited LoadClient store under DomainList keys rather than in
	/// fields. The few fields below back properties whose values are also mirrored into that store
	/// by their setters.
	/// </summary>
	public class StoreSite:GroupList {
		/// <summary>
		/// Backing field for EnableAssistant; ResolveDeployment dereferences it without a null
		/// check, so it must be set before that call.
		/// </summary>
		protected IconList urlAvailable;
		/// <summary>
		/// Backing field for InsertWindow, also refilled by ListResource from the settings scope
		/// under the same key that the InsertWindow setter writes.
		/// </summary>
		private FunctionSettings childContainer;
		/// <summary>
		/// Backing field for ReplaceCommand, refilled by ListResource under the same key that the
		/// ReplaceCommand setter writes.
		/// </summary>
		private FunctionSettings addressHandle;
		/// <summary>
		/// Table behind ChangePage; ToggleStore rebuilds it from stored resources, and the OpenFile
		/// setter passes it to ProcessPackage together with the new value.
		/// </summary>
		private PluginTable font;
		protected PluginTable fontCollection;

		/// <summary>
		/// Seeds a new instance with defaults: a cancelMap entry and a currentContainer scope
		/// holding the activeUrl and childCaption entries. These are the same keys that EnableForm
		/// and DisposeStub later read, so those getters find stored values rather than their
		/// fallbacks.
		/// </summary>
		internal StoreSite() {
			LoadClient[DomainList.cancelMap] = (IconType)DomainList.categoryPosition;
			PaneScope storeDimension = new PaneScope();
			storeDimension[DomainList.activeUrl] = (IconType)DomainList.activeUrl;
			storeDimension[DomainList.childCaption] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(40349));
			LoadClient[DomainList.currentContainer] = (IconType)storeDimension;
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(40357);
			uriDisposed = LineTableEditorAttribute.AllocateDockingPane(40361) != 0;
		}
		/// <summary>
		/// After the base constructor has loaded the stored data, ToggleStore rebuilds the font
		/// table from the parsed text and ListResource refills the two FunctionSettings fields.
		/// Both steps depend on LoadClient already being populated, so they must come after the
		/// base call.
		/// </summary>
		internal StoreSite(PaneScope particle, bool position):base(particle, position) {
			queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(40365);
			ToggleStore();
			ListResource();
		}

		internal override FileEditor ReplaceAssembly {
			get {
				return base.ReplaceAssembly;
			}
			// Besides forwarding to the base setter, signals the change through UncheckOptions, as
			// the other mutating setters do.
			set {
				base.ReplaceAssembly = value;
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39237) != 0);
			}
		}

		public IconList EnableAssistant {
			get { return urlAvailable;}
			internal set { urlAvailable=value; }
		}
		public FunctionSettings InsertWindow {
			get {
				return childContainer;
			}
			// Stores the settings object and also registers it under a key. ListResource reads
			// that key back into this field, so the two keys have to stay in step.
			set {
				childContainer=value;
				InsertDomain(ToolboxStream.ListImage(53182),childContainer);
			}
		}
		public FunctionSettings ReplaceCommand {
			get {
				return addressHandle;
			}
			// Mirrors InsertWindow, using the second key that ListResource reads back into
			// addressHandle.
			set {
				addressHandle=value;
				InsertDomain(ToolboxStream.ListImage(53189),addressHandle);
			}
		}
		
		/// <summary>
		/// Rebuilds the value on every read, so each read returns a new object rather than a cached
		/// one.
		/// </summary>
		public PartitionStack OpenTreeNode {
			get {
				PartitionStack f=null;
				PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
				if(StoreSite!=null) {
					ProjectCollection BuilderList=StoreSite.ResolveDeployment(ToolboxStream.ListImage(53196),null);
					if(BuilderList!=null) {
						// The array length selects the result type. With a length equal to the
						// subtracted offset, a one-value GroupInfo is built; two more elements
						// give a three-argument OptionsQueue; three more give a four-argument
						// OutlineTree. Any other length leaves the result null.
						double[] Components=BuilderList.SplitIcon();
						switch (Components.Length - LineTableEditorAttribute.AllocateDockingPane(39241)) {
							case 0: f = new GroupInfo(Components[LineTableEditorAttribute.AllocateDockingPane(39245)]); break;
							// Each OptionsQueue argument is a component multiplied by a scale and
							// shifted by an offset before the double-to-byte cast. The cast
							// truncates any fractional part.
							case 2: f = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(39249) * Components[LineTableEditorAttribute.AllocateDockingPane(39257)] + LineTableEditorAttribute.BuildAssembly(39261)), (byte)(LineTableEditorAttribute.BuildAssembly(39269) * Components[LineTableEditorAttribute.AllocateDockingPane(39277)] + LineTableEditorAttribute.BuildAssembly(39281)), (byte)(LineTableEditorAttribute.BuildAssembly(39289) * Components[LineTableEditorAttribute.AllocateDockingPane(39297)] + LineTableEditorAttribute.BuildAssembly(39301))); break;
							case 3: f = new OutlineTree(Components[LineTableEditorAttribute.AllocateDockingPane(39309)], Components[LineTableEditorAttribute.AllocateDockingPane(39313)], Components[LineTableEditorAttribute.AllocateDockingPane(39317)], Components[LineTableEditorAttribute.AllocateDockingPane(39321)]); break;
						}
					}
				}
				return f;
			}			
			// Validates the value's ReduceMenuItem kind and throws ArgumentOutOfRangeException for
			// an unsupported kind. It then stores the ResolveSelection array as a
			// ProjectCollection in the wrapperAvailable scope, creating that scope if needed.
			set {
				if(value!=null) {
					int kind=(int)value.RebuildBuilder.ReduceMenuItem;
					bool unsupported;
					if(kind!=LineTableEditorAttribute.AllocateDockingPane(39325) && kind!=LineTableEditorAttribute.AllocateDockingPane(39329)) {
						unsupported=(kind==LineTableEditorAttribute.AllocateDockingPane(39333) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39337);
					} else {
						unsupported=LineTableEditorAttribute.AllocateDockingPane(39341)!=0;
					}
					if(unsupported) {
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53203),ToolboxStream.ListImage(53226));
					}
					PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if(StoreSite==null) {
						StoreSite=new PaneScope();
						LoadClient[DomainList.wrapperAvailable]=(IconType)StoreSite;
					}

					double[] Components=value.ResolveSelection;
					ProjectCollection BuilderList=new ProjectCollection(Components);
					
					StoreSite[DomainList.containerEnabled]=(IconType)BuilderList;
				} else {
					PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if(StoreSite!=null) {
						StoreSite[DomainList.containerEnabled]=(IconType)null;
						if(StoreSite.EditComponent==LineTableEditorAttribute.AllocateDockingPane(39345)) {
							LoadClient[DomainList.wrapperAvailable]=(IconType)null;
						}
					}
				}
				// Runs on both the set and clear paths, after the store has been updated.
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39349) != 0);
			}
		}

		/// <summary>
		/// Falls back to a fixed default when there is no currentContainer scope. Otherwise it
		/// reads through ResolvePane, which is passed its own default.
		/// </summary>
		public double DisposeStub {
			get {
				double Position=LineTableEditorAttribute.BuildAssembly(39353);
				PaneScope StoreSite=LoadClient[DomainList.currentContainer] as PaneScope;
				if(StoreSite!=null) {
					Position=StoreSite.ResolvePane(ToolboxStream.ListImage(39095),LineTableEditorAttribute.BuildAssembly(39361));
				}
				return Position;
			}
			set {
				// Values below the lower bound are rejected before any comparison or write, so the
				// stored width never falls under it through this setter.
				if(value<LineTableEditorAttribute.BuildAssembly(39369)) {
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53303));
				}
				// Whether the write and UncheckOptions run depends on whether the value equals the
				// current DisposeStub. This avoids rewriting and re-signalling an unchanged width.
				if((value==DisposeStub ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39377)){
					PaneScope StoreSite=LoadClient[DomainList.currentContainer] as PaneScope;
					if(StoreSite==null) {
						StoreSite=new PaneScope();
						LoadClient[DomainList.currentContainer]=(IconType)StoreSite;
						// A newly created scope also gets the activeUrl entry, matching the layout
						// built by the parameterless constructor.
						StoreSite[DomainList.activeUrl]=(IconType)DomainList.activeUrl;
					}
					StoreSite[DomainList.childCaption]=(IconType)new ContextHelper(value);

					UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39381) != 0);
				}
			}
		}

		/// <summary>
		/// Maps the stored activeUrl string onto one of five ServerSite members by exact string
		/// comparison. A missing scope or an unmatched string yields ServerSite.activeUri.
		/// </summary>
		public ServerSite EnableForm {
			get {
				ServerSite style=ServerSite.activeUri;
				PaneScope StoreSite=categoryInstance[DomainList.currentContainer] as PaneScope;
				if(StoreSite!=null) {
					string particle=StoreSite.RebuildXmlFile(DomainList.activeUrl,ToolboxStream.ListImage(5143));
					if(particle==ToolboxStream.ListImage(26681)) {
						style=ServerSite.activeUri;
					} else if(particle==ToolboxStream.ListImage(48432)) {
						style=ServerSite.firstNames;
					} else if(particle==ToolboxStream.ListImage(53326)) {
						style=ServerSite.sessionToken;
					} else if(particle==ToolboxStream.ListImage(53331)) {
						style=ServerSite.outputAvailable;
					} else if(particle==ToolboxStream.ListImage(48404)) {
						style=ServerSite.categoryAvailable;
					}
				}
				return style;
			}
			set {
				// The string starts at the activeUri text, so an enum value not listed in the
				// switch is stored as that default.
				string particle=ToolboxStream.ListImage(26681);
				switch(value) {
					case ServerSite.activeUri:				particle=ToolboxStream.ListImage(26681);				break;
					case ServerSite.firstNames:			particle=ToolboxStream.ListImage(48432);			break;
					case ServerSite.sessionToken:			particle=ToolboxStream.ListImage(53326);			break;
					case ServerSite.outputAvailable:			particle=ToolboxStream.ListImage(53331);			break;
					case ServerSite.categoryAvailable:			particle=ToolboxStream.ListImage(48404);			break;
				}
				PaneScope StoreSite=categoryInstance[DomainList.currentContainer] as PaneScope;
				if(StoreSite==null) {
					StoreSite=new PaneScope();
					LoadClient[DomainList.currentContainer]=(IconType)StoreSite;
				}
				// Stored as a StubToken so the getter can read it back with RebuildXmlFile and map
				// it to the same member.
				StoreSite[DomainList.activeUrl]=new StubToken(particle);
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39409) != 0);
			}
		}

		/// <summary>
		/// Returns null when no array is stored; callers such as DisableBookmark then build their
		/// own default.
		/// </summary>
		public double[] OpenStream {
			get {
				double[] dash=null;
				PaneScope StoreSite=categoryInstance[DomainList.currentContainer] as PaneScope;
				if(StoreSite!=null) {
					ProjectCollection BuilderList=StoreSite[DomainList.outputMap] as ProjectCollection;
					if(BuilderList!=null) {
						dash=BuilderList.SplitIcon();
					}
				}
				return dash;
			}
			set {
				PaneScope StoreSite=categoryInstance[DomainList.currentContainer] as PaneScope;
				if(StoreSite==null) {
					StoreSite=new PaneScope();
					LoadClient[DomainList.currentContainer]=(IconType)StoreSite;
				}
				if(value!=null) {
					StoreSite[DomainList.outputMap]=new ProjectCollection(value);
				} else {
					// A null value removes an entry by key instead of storing an empty collection.
					// Unlike most setters here, this one does not call UncheckOptions.
					StoreSite.UnregisterPane(ToolboxStream.ListImage(48432));
				}
			}
		}

		/// <summary>
		/// Decodes the wrapperAvailable entry under a different key from OpenTreeNode, using the
		/// same length-based choice among GroupInfo, OptionsQueue and OutlineTree.
		/// </summary>
		public PartitionStack UnregisterXmlFile {
			get {
				PartitionStack cap=null;
				PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
				if(StoreSite!=null) {
					ProjectCollection BuilderList=StoreSite.ResolveDeployment(ToolboxStream.ListImage(53336),null);	
					if(BuilderList!=null) {
						double[] Components=BuilderList.SplitIcon();
						switch (Components.Length - LineTableEditorAttribute.AllocateDockingPane(39413)) {
							case 0: cap = new GroupInfo(Components[LineTableEditorAttribute.AllocateDockingPane(39417)]); break;
							case 2: cap = new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(39421) * Components[LineTableEditorAttribute.AllocateDockingPane(39429)] + LineTableEditorAttribute.BuildAssembly(39433)), (byte)(LineTableEditorAttribute.BuildAssembly(39441) * Components[LineTableEditorAttribute.AllocateDockingPane(39449)] + LineTableEditorAttribute.BuildAssembly(39453)), (byte)(LineTableEditorAttribute.BuildAssembly(39461) * Components[LineTableEditorAttribute.AllocateDockingPane(39469)] + LineTableEditorAttribute.BuildAssembly(39473))); break;
							case 3: cap = new OutlineTree(Components[LineTableEditorAttribute.AllocateDockingPane(39481)], Components[LineTableEditorAttribute.AllocateDockingPane(39485)], Components[LineTableEditorAttribute.AllocateDockingPane(39489)], Components[LineTableEditorAttribute.AllocateDockingPane(39493)]); break;
						}
					}
				}
				return cap;
			}
			// Same validation and storage pattern as the OpenTreeNode setter, except that the
			// ProjectCollection goes under DomainList.rootCaption.
			set {
				if(value!=null) {
					int kind=(int)value.RebuildBuilder.ReduceMenuItem;
					bool unsupported;
					if(kind!=LineTableEditorAttribute.AllocateDockingPane(39497) && kind!=LineTableEditorAttribute.AllocateDockingPane(39501)) {
						unsupported=(kind==LineTableEditorAttribute.AllocateDockingPane(39505) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39509);
					} else {
						unsupported=LineTableEditorAttribute.AllocateDockingPane(39513)!=0;
					}
					if(unsupported) {
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53343),ToolboxStream.ListImage(53374));
					}
					PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if(StoreSite==null) {
						StoreSite=new PaneScope();
						LoadClient[DomainList.wrapperAvailable]=(IconType)StoreSite;
					}

					double[] Components=value.ResolveSelection;
					ProjectCollection BuilderList=new ProjectCollection(Components);
					
					StoreSite[DomainList.rootCaption]=(IconType)BuilderList;
				} else {
					PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if(StoreSite!=null) {
						StoreSite[DomainList.rootCaption]=(IconType)null;
						if(StoreSite.EditComponent==LineTableEditorAttribute.AllocateDockingPane(39517)) {
							LoadClient[DomainList.wrapperAvailable]=(IconType)null;
						}
					}
				}
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39521) != 0);
			}
		}

		/// <summary>
		/// Parses the text form from PluginHelper.AllocateDockingPane instead of a stored array. It
		/// walks the tokens from the last one backwards and stops at the first marker that yields a
		/// value, so the marker nearest the end of the text wins.
		/// </summary>
		public PartitionStack OpenFile {
			get {
				PartitionStack cap=null;
				string Text=PluginHelper.AllocateDockingPane(LoadClient);
				if(Text!="") {
					char[] separators=new char[LineTableEditorAttribute.AllocateDockingPane(39525)];
					LineTableEditorAttribute.AllocateSymbol(separators,39529);
					string[] streams=Text.Split(separators,(StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(39536));
					for(int i=streams.Length-LineTableEditorAttribute.AllocateDockingPane(39540);(i<LineTableEditorAttribute.AllocateDockingPane(39772) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39776);i-=LineTableEditorAttribute.AllocateDockingPane(39768)) {
						string token=streams[i];
						if(token==ToolboxStream.ListImage(53459)) {
							// The numbers sit before their marker token, so each is read at a
							// fixed distance behind index i. A non-numeric token there makes
							// double.Parse throw FormatException.
							double d1=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39544)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39548),CultureInfo.InvariantCulture);
							cap=new GroupInfo(d1);
						} else if(token==ToolboxStream.ListImage(53462)) {
							double d2=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39552)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39556),CultureInfo.InvariantCulture);
							double d3=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39560)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39564),CultureInfo.InvariantCulture);
							double d4=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39568)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39572),CultureInfo.InvariantCulture);
							// The three numbers are scaled, shifted and truncated to bytes, in the
							// same way as the OptionsQueue case in the array-based getters.
							byte first=(byte)(d4*LineTableEditorAttribute.BuildAssembly(39576)+LineTableEditorAttribute.BuildAssembly(39584));
							byte second=(byte)(d3*LineTableEditorAttribute.BuildAssembly(39592)+LineTableEditorAttribute.BuildAssembly(39600));
							byte third=(byte)(d2*LineTableEditorAttribute.BuildAssembly(39608)+LineTableEditorAttribute.BuildAssembly(39616));
							cap=new OptionsQueue(first,second,third);
						} else if(token==ToolboxStream.ListImage(53467)) {
							double x1=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39624)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39628),CultureInfo.InvariantCulture);
							double x2=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39632)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39636),CultureInfo.InvariantCulture);
							double x3=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39640)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39644),CultureInfo.InvariantCulture);
							double x4=double.Parse(streams[i-LineTableEditorAttribute.AllocateDockingPane(39648)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(39652),CultureInfo.InvariantCulture);
							cap=new OutlineTree(x4,x3,x2,x1);
						} else if(token==ToolboxStream.ListImage(53470)) {
							// For this marker, the numeric tokens just before it are collected
							// until the first one that fails to parse. The resulting count then
							// selects the type, as in the other getters.
							List<double> list=new List<double>();
							for(int j=i-LineTableEditorAttribute.AllocateDockingPane(39656);(j<LineTableEditorAttribute.AllocateDockingPane(39676) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39680);j-=LineTableEditorAttribute.AllocateDockingPane(39672)) {
								double c=LineTableEditorAttribute.BuildAssembly(39660);
								// TryParse is used here so that a non-number simply ends the run
								// of values instead of throwing.
								if(double.TryParse(streams[j],NumberStyles.Float,CultureInfo.InvariantCulture,out c)) {
									list.Insert(LineTableEditorAttribute.AllocateDockingPane(39668),c);
								} else {
									break;
								}
							}
							switch (list.Count - LineTableEditorAttribute.AllocateDockingPane(39684)) {
								case 0: cap = new GroupInfo(list[LineTableEditorAttribute.AllocateDockingPane(39688)]); break;
								case 2: cap = new OptionsQueue((byte)(list[LineTableEditorAttribute.AllocateDockingPane(39692)] * LineTableEditorAttribute.BuildAssembly(39696) + LineTableEditorAttribute.BuildAssembly(39704)), (byte)(list[LineTableEditorAttribute.AllocateDockingPane(39712)] * LineTableEditorAttribute.BuildAssembly(39716) + LineTableEditorAttribute.BuildAssembly(39724)), (byte)(list[LineTableEditorAttribute.AllocateDockingPane(39732)] * LineTableEditorAttribute.BuildAssembly(39736) + LineTableEditorAttribute.BuildAssembly(39744))); break;
								case 3: cap = new OutlineTree(list[LineTableEditorAttribute.AllocateDockingPane(39752)], list[LineTableEditorAttribute.AllocateDockingPane(39756)], list[LineTableEditorAttribute.AllocateDockingPane(39760)], list[LineTableEditorAttribute.AllocateDockingPane(39764)]); break;
							}
						}
						if(cap!=null) {
							break;
						}
					}
				}
				return cap;
			}
			// Validates the kind like the other PartitionStack setters but does not store the
			// value directly. ProcessPackage re-encodes it together with the current font table as
			// text.
			set {
				if(value!=null) {
					int kind=(int)value.RebuildBuilder.ReduceMenuItem;
					bool unsupported;
					if(kind!=LineTableEditorAttribute.AllocateDockingPane(39780) && kind!=LineTableEditorAttribute.AllocateDockingPane(39784)) {
						unsupported=(kind==LineTableEditorAttribute.AllocateDockingPane(39788) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39792);
					} else {
						unsupported=LineTableEditorAttribute.AllocateDockingPane(39796)!=0;
					}
					if(unsupported) {
						throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53475),ToolboxStream.ListImage(53494));
					}
				}
				ProcessPackage(font,value);
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39800) != 0);
			}
		}

		/// <summary>
		/// Reads an integer from the wrapperAvailable scope, with a fixed default when that scope
		/// is missing.
		/// </summary>
		public override int HideQueue {
			get {
				int d=LineTableEditorAttribute.AllocateDockingPane(39804);
				PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
				if(StoreSite!=null) {
					d=StoreSite.PrintQueue(ToolboxStream.ListImage(39085),LineTableEditorAttribute.AllocateDockingPane(39808));
				}
				return d;
			}
			set {
				bool invalid;
				// Zero and a small set of other fixed values are accepted; anything else throws
				// ArgumentOutOfRangeException before the store is touched.
				if(value!=0 && value!=LineTableEditorAttribute.AllocateDockingPane(39812) && value!=LineTableEditorAttribute.AllocateDockingPane(39816)) {
					invalid=(value==LineTableEditorAttribute.AllocateDockingPane(39820) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39824);
				} else {
					invalid=LineTableEditorAttribute.AllocateDockingPane(39828)!=0;
				}
				if(invalid) {
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(39051));
				}
				// Only a value that differs from the current HideQueue is written. It is stored as
				// a ContextHelper holding the value converted to double.
				if((value==HideQueue ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39832)) {
					PaneScope StoreSite=LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if(StoreSite==null) {
						StoreSite=new PaneScope();
						LoadClient[DomainList.wrapperAvailable]=(IconType)StoreSite;
					}
					StoreSite[DomainList.childHandler]=(IconType)new ContextHelper((double)value);
					UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39836) != 0);
				}
			}
		}

		public PluginTable ChangePage {
			get {
				return font;
			}
			// Assigning a table updates the FunctionSet flag when applicable and then calls
			// ProcessPackage with the current OpenFile value. This way the stored text pairs the
			// new table with the previously parsed value.
			set {
				font=value;
				FunctionSet smt=font as FunctionSet;
				if(smt!=null) {
					smt.EditIcon=LineTableEditorAttribute.AllocateDockingPane(39840) != 0;
				}
				ProcessPackage(font,OpenFile);
				UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(39844) != 0);
			}
		}

		public PluginTable OpenEditor {
			get { return fontCollection;}
			set { fontCollection=value; }
		}

		/// <summary>
		/// Picks one of four codes from the GenerateBuilder, BuildControl and SortBuilder flags,
		/// checked in that priority order. The switch then maps the code to a WindowFactory value;
		/// a code outside 0 to 3 keeps the initial default.
		/// </summary>
		public WindowFactory DetachDomain {
			get {
				WindowFactory dim=(WindowFactory)LineTableEditorAttribute.AllocateDockingPane(39848);
				int tReturn=LineTableEditorAttribute.AllocateDockingPane(39852);
				if(GenerateBuilder) {
					tReturn=LineTableEditorAttribute.AllocateDockingPane(39856);
				} else if(BuildControl) {
					tReturn=LineTableEditorAttribute.AllocateDockingPane(39860);
				} else if(SortBuilder) {
					tReturn=LineTableEditorAttribute.AllocateDockingPane(39864);
				} else {
					tReturn=LineTableEditorAttribute.AllocateDockingPane(39868);
				}
				switch(tReturn) {
					case 3: dim=(WindowFactory)LineTableEditorAttribute.AllocateDockingPane(39872);		break;
					case 2: dim=(WindowFactory)LineTableEditorAttribute.AllocateDockingPane(39876);		break;
					case 1: dim=(WindowFactory)LineTableEditorAttribute.AllocateDockingPane(39880);		break;
					case 0: dim=(WindowFactory)LineTableEditorAttribute.AllocateDockingPane(39884);	break;
				}
				return dim;
			}
			set {
				// The setter writes the enum as a double under variableAvailable, while the getter
				// derives its result only from the three flags, so a stored value is not read back
				// here.
				LoadClient[DomainList.variableAvailable]=(IconType)new ContextHelper((double)value);
			}
		}

		/// <summary>
		/// Counts the entries in the owner's IncreaseAssistant list that have the matching
		/// FormatServer kind, up to and including this one. This gives a position among entries of
		/// that kind only; without an owner, the starting value is returned.
		/// </summary>
		public int ReplaceMenu {
			get {
				int index=LineTableEditorAttribute.AllocateDockingPane(39888);
				if(propStoreHandle!=null) {
					for(int i=LineTableEditorAttribute.AllocateDockingPane(39892);i<propStoreHandle.IncreaseAssistant.Count;i+=LineTableEditorAttribute.AllocateDockingPane(39904)) {
						if((int)propStoreHandle.IncreaseAssistant[i].FormatServer==LineTableEditorAttribute.AllocateDockingPane(39896)) {
							index+=LineTableEditorAttribute.AllocateDockingPane(39900);
						}
						// The check comes after the count, so this entry is included when it is of
						// the counted kind.
						if(ReferenceEquals(propStoreHandle.IncreaseAssistant[i],this)) {
							break;
						}
					}
				}
				return index;
			}
			set {
				// Requests below the minimum are clamped rather than rejected.
				if(value<LineTableEditorAttribute.AllocateDockingPane(39908)) {
					value=LineTableEditorAttribute.AllocateDockingPane(39912);
				}
				int current=ReplaceMenu;
				bool move=current==value ? LineTableEditorAttribute.AllocateDockingPane(39916)!=0 : propStoreHandle!=null;
				if(move) {
					// offset counts every list entry stepped over, while delta changes only on
					// entries of the counted kind. For example, moving up one position past two
					// entries of another kind yields an offset of three list slots.
					int delta=value-current;
					int offset=LineTableEditorAttribute.AllocateDockingPane(39920);
					int position=propStoreHandle.IncreaseAssistant.IndexOf(this);
					if(delta<LineTableEditorAttribute.AllocateDockingPane(39924)) {
						for(int i=position-LineTableEditorAttribute.AllocateDockingPane(39928);(i<LineTableEditorAttribute.AllocateDockingPane(39952) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(39956);i-=LineTableEditorAttribute.AllocateDockingPane(39948)) {
							offset-=LineTableEditorAttribute.AllocateDockingPane(39932);
							if((int)propStoreHandle.IncreaseAssistant[i].FormatServer==LineTableEditorAttribute.AllocateDockingPane(39936)) {
								delta+=LineTableEditorAttribute.AllocateDockingPane(39940);
							}
							if(delta==LineTableEditorAttribute.AllocateDockingPane(39944)) {
								break;
							}
						}
					} else {
						for(int i=position+LineTableEditorAttribute.AllocateDockingPane(39960);i<propStoreHandle.IncreaseAssistant.Count;i+=LineTableEditorAttribute.AllocateDockingPane(39980)) {
							offset+=LineTableEditorAttribute.AllocateDockingPane(39964);
							if((int)propStoreHandle.IncreaseAssistant[i].FormatServer==LineTableEditorAttribute.AllocateDockingPane(39968)) {
								delta-=LineTableEditorAttribute.AllocateDockingPane(39972);
							}
							if(delta==LineTableEditorAttribute.AllocateDockingPane(39976)) {
								break;
							}
						}
					}
					// Moves this entry by the computed number of list slots within the owner's
					// list.
					propStoreHandle.IncreaseAssistant.ListImage(this,offset);
				}
			}
		}

		/// <summary>
		/// The resolver is captured before the base call and assigned to propStoreHandle only for
		/// the removal step, then cleared.
		/// </summary>
		public override void ResolveDeployment(StreamCollection collection) {
			PackageResolver resolver=TogglePage;
			base.ResolveDeployment(collection);
			propStoreHandle=resolver;
			// When the shared IconList's SaveBuilder count equals the fixed value, the whole
			// IconList is removed from the resolver. Otherwise only this entry is removed from it.
			if(EnableAssistant.SaveBuilder.Count==LineTableEditorAttribute.AllocateDockingPane(39984)) {
				resolver.ReplaceAssembly.Remove(EnableAssistant);
			} else {
				EnableAssistant.SaveBuilder.Remove(this);
			}
			propStoreHandle=null;
		}

		internal override void CopyCondition() {
			base.CopyCondition();
		}

		/// <summary>
		/// Scans the text tokens backwards without stopping. Each marker match overwrites the
		/// results, so the values come from the earliest marker in the text.
		/// </summary>
		internal void ToggleStore() {
			string name="";
			double size=LineTableEditorAttribute.BuildAssembly(39988);
			string text=PluginHelper.AllocateDockingPane(LoadClient);
			if(text!="") {
				char[] separators=new char[LineTableEditorAttribute.AllocateDockingPane(39996)];
				LineTableEditorAttribute.AllocateSymbol(separators,40000);
				string[] tokens=text.Split(separators,(StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(40009));
				for(int i=tokens.Length-LineTableEditorAttribute.AllocateDockingPane(40013);(i<LineTableEditorAttribute.AllocateDockingPane(40045) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(40049);i-=LineTableEditorAttribute.AllocateDockingPane(40041)) {
					if(tokens[i]==ToolboxStream.ListImage(53567)) {
						if((i-LineTableEditorAttribute.AllocateDockingPane(40017)<LineTableEditorAttribute.AllocateDockingPane(40021) ? 1 : 0)==LineTableEditorAttribute.AllocateDockingPane(40025)) {
							// The name is built from a fixed prefix and the token before the
							// marker, and only when that index passes the bounds check.
							name=ToolboxStream.ListImage(5137)+tokens[i-LineTableEditorAttribute.AllocateDockingPane(40029)];
						}
						// TryParse sets size to zero on failure, which overwrites the default
						// assigned above.
						double.TryParse(tokens[i-LineTableEditorAttribute.AllocateDockingPane(40033)],(NumberStyles)LineTableEditorAttribute.AllocateDockingPane(40037),CultureInfo.InvariantCulture,out size);
					}
				}
			}
			// No name means no marker was found, and the font field is left as it was.
			if(name!="") {
				PaneScope resource=PluginHelper.DisconnectFile(LoadClient,name);
				if(resource!=null) {
					font=PluginTable.EditComponent(resource);
					if(font!=null) {
						font.ViewTreeNode=size;
					}
				}
			}
		}

		/// <summary>
		/// Refills both FunctionSettings fields by reference from the keywordsMap scope. The keys
		/// match those written by the InsertWindow and ReplaceCommand setters.
		/// </summary>
		internal override void ListResource() {
			base.ListResource();
			PaneScope settings=LoadClient[DomainList.keywordsMap] as PaneScope;
			if(settings!=null) {
				ReduceOutline(settings,ToolboxStream.ListImage(53182),ref childContainer);
				ReduceOutline(settings,ToolboxStream.ListImage(53189),ref addressHandle);
			}
		}

		/// <summary>
		/// Builds the text form that OpenFile and ToggleStore parse. The prefix comes from the
		/// table's name and ViewTreeNode size, and the suffix from the color's values; a null table
		/// or null color contributes an empty string.
		/// </summary>
		internal virtual string IncreaseAssistant(PluginTable table, string name, PartitionStack color) {
			string prefix="";
			if(table!=null) {
				// A null name falls back to the table's own RemoveBookmark name.
				if(name==null) {
					name=table.RemoveBookmark;
				}
				prefix=string.Format(CultureInfo.InvariantCulture,ToolboxStream.ListImage(53572),PaneLoader.BuildAssembly(name,LineTableEditorAttribute.AllocateDockingPane(40053)!=0),table.ViewTreeNode);
			}
			string suffix="";
			if(color!=null) {
				// OpenDockingPane fills the shared containerCollection buffer and returns how many
				// values it wrote. The count picks the format, in the same layout as the getters'
				// length switch.
				int count=color.OpenDockingPane(containerCollection,LineTableEditorAttribute.AllocateDockingPane(40057));
				switch(count-LineTableEditorAttribute.AllocateDockingPane(40061)) {
					case 0:
						suffix=string.Format(CultureInfo.InvariantCulture,ToolboxStream.ListImage(53613),containerCollection[LineTableEditorAttribute.AllocateDockingPane(40065)]);
						break;
					case 2:
						suffix=string.Format(CultureInfo.InvariantCulture,ToolboxStream.ListImage(53644),containerCollection[LineTableEditorAttribute.AllocateDockingPane(40069)],containerCollection[LineTableEditorAttribute.AllocateDockingPane(40073)],containerCollection[LineTableEditorAttribute.AllocateDockingPane(40077)]);
						break;
					case 3:
						// The four-value case uses an object array because string.Format has no
						// four-argument overload.
						object[] values=new object[LineTableEditorAttribute.AllocateDockingPane(40081)];
						values[LineTableEditorAttribute.AllocateDockingPane(40085)]=containerCollection[LineTableEditorAttribute.AllocateDockingPane(40089)];
						values[LineTableEditorAttribute.AllocateDockingPane(40093)]=containerCollection[LineTableEditorAttribute.AllocateDockingPane(40097)];
						values[LineTableEditorAttribute.AllocateDockingPane(40101)]=containerCollection[LineTableEditorAttribute.AllocateDockingPane(40105)];
						values[LineTableEditorAttribute.AllocateDockingPane(40109)]=containerCollection[LineTableEditorAttribute.AllocateDockingPane(40113)];
						suffix=string.Format(CultureInfo.InvariantCulture,ToolboxStream.ListImage(53729),values);
						break;
				}
			}
			return prefix+suffix;
		}

		/// <summary>
		/// Stores the encoded text under parentCategory. When a table is given, it also replaces
		/// the windowAvailable entry with a new scope holding only this table's entry, so any
		/// earlier entries there are dropped.
		/// </summary>
		internal void ProcessPackage(PluginTable table, PartitionStack color) {
			string text=IncreaseAssistant(table,null,color);
			LoadClient[DomainList.parentCategory]=(IconType)new SelectionResolver(text);
			if(table!=null) {
				PaneScope resources=LoadClient[DomainList.logToken] as PaneScope;
				if(resources==null) {
					resources=new PaneScope();
					LoadClient[DomainList.logToken]=(IconType)resources;
				}
				PaneScope entries=new PaneScope();
				entries[table.RemoveBookmark]=(IconType)table.BatchBuildToolbox;
				resources[DomainList.windowAvailable]=(IconType)entries;
			}
		}

		/// <summary>
		/// Does nothing when no UnregisterXmlFile value is stored. Otherwise it writes to the
		/// context's ReplaceCommand target in a fixed order: a starting pair, three coordinate
		/// pairs built from the context's width and height, then the fill values from the border
		/// and a closing call.
		/// </summary>
		internal virtual void ResolvePane(ResourceHelper context) {
			PartitionStack border=UnregisterXmlFile;
			if(border!=null) {
				double width=context.DisableFunction;
				double height=context.ExitNetwork;
				ClientEventArgs.SaveBuilder(context.HideQueue.BuildSymbol.ReplaceCommand,LineTableEditorAttribute.BuildAssembly(40117),LineTableEditorAttribute.BuildAssembly(40125));
				ClientEventArgs.DisableFunction(context.HideQueue.BuildSymbol.ReplaceCommand,width,LineTableEditorAttribute.BuildAssembly(40133));
				ClientEventArgs.DisableFunction(context.HideQueue.BuildSymbol.ReplaceCommand,width,height);
				ClientEventArgs.DisableFunction(context.HideQueue.BuildSymbol.ReplaceCommand,LineTableEditorAttribute.BuildAssembly(40141),height);
				ClientEventArgs.SearchToolbox(context.HideQueue.BuildSymbol.ReplaceCommand);
				ClientEventArgs.FreeOutline(context.HideQueue.BuildSymbol.ReplaceCommand,border.RebuildBuilder.DeleteConfig);
				// containerCollection is refilled here, and the count tells ExtractActivator how
				// many of its values are valid.
				int count=border.OpenDockingPane(containerCollection,LineTableEditorAttribute.AllocateDockingPane(40149));
				ClientEventArgs.ExtractActivator(context.HideQueue.BuildSymbol.ReplaceCommand,border.RebuildBuilder,containerCollection,LineTableEditorAttribute.AllocateDockingPane(40153),count);
				ClientEventArgs.TestRegistry(context.HideQueue.BuildSymbol.ReplaceCommand);
			}
		}

		/// <summary>
		/// Reads the current background, width, style and dash settings and writes the matching
		/// output to the context target. It returns four margins, each equal to the width.
		/// </summary>
		internal virtual double[] DisableBookmark(ResourceHelper context, bool state) {
			PartitionStack background=OpenTreeNode;
			double width=DisposeStub;
			ServerSite style=EnableForm;
			double[] dash=OpenStream;
			string[] operators=new string[LineTableEditorAttribute.AllocateDockingPane(40189)];
			operators[LineTableEditorAttribute.AllocateDockingPane(40193)]="";
			operators[LineTableEditorAttribute.AllocateDockingPane(40197)]=ToolboxStream.ListImage(13875);
			operators[LineTableEditorAttribute.AllocateDockingPane(40201)]=ToolboxStream.ListImage(53838);
			operators[LineTableEditorAttribute.AllocateDockingPane(40205)]=ToolboxStream.ListImage(38036);
			// operatorIndex selects the final operator string. It is set when a fill is written
			// and then increased when an UnregisterXmlFile value also exists, so the combination
			// picks the entry.
			int operatorIndex=LineTableEditorAttribute.AllocateDockingPane(40209);
			bool fill=background==null ? LineTableEditorAttribute.AllocateDockingPane(40221)!=0 : width>LineTableEditorAttribute.BuildAssembly(40213);
			if(fill) {
				int count=background.OpenDockingPane(containerCollection,LineTableEditorAttribute.AllocateDockingPane(40225));
				IconFactory.ConnectPage(context.HideQueue.BuildSymbol.ReplaceCommand,containerCollection,LineTableEditorAttribute.AllocateDockingPane(40229),count,LineTableEditorAttribute.AllocateDockingPane(40233)!=0);
				operatorIndex=LineTableEditorAttribute.AllocateDockingPane(40237);
			}
			// UnregisterXmlFile is read twice here, and each read decodes the stored array again.
			if(UnregisterXmlFile!=null) {
				int count=UnregisterXmlFile.OpenDockingPane(containerCollection,LineTableEditorAttribute.AllocateDockingPane(40241));
				IconFactory.ConnectPage(context.HideQueue.BuildSymbol.ReplaceCommand,containerCollection,LineTableEditorAttribute.AllocateDockingPane(40245),count,LineTableEditorAttribute.AllocateDockingPane(40249)!=0);
				operatorIndex+=LineTableEditorAttribute.AllocateDockingPane(40253);
			}
			if(width>LineTableEditorAttribute.BuildAssembly(40257)) {
				double[] values=new double[LineTableEditorAttribute.AllocateDockingPane(40265)];
				values[LineTableEditorAttribute.AllocateDockingPane(40269)]=width;
				IconFactory.AllocateDockingPane((Stream)context.HideQueue.BuildSymbol.ReplaceCommand,values);
				IconFactory.ListImage(context.HideQueue.BuildSymbol.ReplaceCommand,ToolboxStream.ListImage(53841));
			}
			// With the matching style and no stored dash array, a two-element default is derived
			// as fixed multiples of the width, so the pattern scales with the width.
			if((int)style==LineTableEditorAttribute.AllocateDockingPane(40273)) {
				if(dash==null) {
					dash=new double[LineTableEditorAttribute.AllocateDockingPane(40277)];
					dash[LineTableEditorAttribute.AllocateDockingPane(40281)]=LineTableEditorAttribute.BuildAssembly(40285)*width;
					dash[LineTableEditorAttribute.AllocateDockingPane(40293)]=LineTableEditorAttribute.BuildAssembly(40297)*width;
				}
				IconFactory.ListImage(context.HideQueue.BuildSymbol.ReplaceCommand,ToolboxStream.ListImage(53846));
				IconFactory.ListImage(context.HideQueue.BuildSymbol.ReplaceCommand,ToolboxStream.ListImage(4945));
				IconFactory.AllocateDockingPane((Stream)context.HideQueue.BuildSymbol.ReplaceCommand,dash);
				IconFactory.ListImage(context.HideQueue.BuildSymbol.ReplaceCommand,ToolboxStream.ListImage(53855));
			}
			// The shape is inset by half of the width value's divisor result on each side and
			// shrunk by the full width. The output therefore stays within the context's
			// DisableFunction by ExitNetwork extent.
			ClientEventArgs.ListPciture(context.HideQueue.BuildSymbol.ReplaceCommand,width/LineTableEditorAttribute.BuildAssembly(40305),width/LineTableEditorAttribute.BuildAssembly(40313),context.DisableFunction-width,context.ExitNetwork-width,LineTableEditorAttribute.BuildAssembly(40321));
			IconFactory.ListImage(context.HideQueue.BuildSymbol.ReplaceCommand,string.Concat(operators[operatorIndex],ToolboxStream.ListImage(12794)));
			double[] margins=new double[LineTableEditorAttribute.AllocateDockingPane(40329)];
			margins[LineTableEditorAttribute.AllocateDockingPane(40333)]=width;
			margins[LineTableEditorAttribute.AllocateDockingPane(40337)]=width;
			margins[LineTableEditorAttribute.AllocateDockingPane(40341)]=width;
			margins[LineTableEditorAttribute.AllocateDockingPane(40345)]=width;
			return margins;
		}
	}
	#endregion
}
