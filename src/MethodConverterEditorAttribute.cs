/*
 * Checks at run time that the executing assembly matches an expected public key token and carries
 * a valid strong-name signature. When either check fails, it throws an exception that names the
 * assembly. ExtractActivator picks one of two paths from the runtime's major version and a Mono
 * test. BuildAssembly reaches the strong-name API through the CLR hosting COM interfaces, while
 * CloseXmlFile calls the StrongNameSignatureVerificationEx export of mscoree.dll directly. Both
 * throw when their verified flag ends false. The COM path's GUIDs are built once from
 * LineTableEditorAttribute values, and its wrappers are released in a finally block.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IXVAVIK.Applications.PDFXplorer{
	internal partial class MethodConverterEditorAttribute{
		/// <summary>
		/// Direct binding to the mscoree.dll export; both flags marshal as one-byte booleans, and
		/// wasVerified reports whether the signature was actually checked.
		/// </summary>
		[DllImport("mscoree.dll", EntryPoint="StrongNameSignatureVerificationEx", CharSet=CharSet.Unicode)]
		static internal extern bool ConnectPage(string filePath,[MarshalAs(UnmanagedType.U1)] bool forceVerification,[MarshalAs(UnmanagedType.U1)] ref bool wasVerified );
		public MethodConverterEditorAttribute(){}
		/// <summary>
		/// Type.GetType finds Mono.Runtime only on Mono, so the flag here is 1 off Mono and 0 on
		/// it; the result is whether that flag equals a value from LineTableEditorAttribute.
		/// </summary>
		static private bool MatchesRuntime() {
			return (Type.GetType("Mono.Runtime")==null?1:0)==LineTableEditorAttribute.AllocateDockingPane(2678272);
		}

		/// <summary>
		/// Entry point for the check; it returns only when the chosen path succeeds and otherwise
		/// lets that path's exception propagate.
		/// </summary>
		static internal void ExtractActivator() {
			string expectedToken="zDspS58G4SE=";
			// The COM path is taken only when the major version reaches a threshold and
			// MatchesRuntime is false; every other case falls to the direct export.
			if(Environment.Version.Major>=LineTableEditorAttribute.AllocateDockingPane(2678276))
				if(!MatchesRuntime()){
					MethodConverterEditorAttribute.ReferenceStreamEditorAttribute.BuildAssembly(expectedToken);
					return;
				}
			CloseXmlFile(expectedToken);
		}

		/// <summary>
		/// Throws if the token or the signature check fails, as BuildAssembly does, but verifies
		/// the signature through the StrongNameSignatureVerificationEx export (ConnectPage) with
		/// forced verification. The signature counts as verified only when the call succeeds and
		/// reports that it really checked it; an assembly without a file location cannot be
		/// checked and fails.
		/// </summary>
		static private void CloseXmlFile(string expectedToken){
			bool verified=false;
			Exception error=null;
			try{
				if(expectedToken!=null && expectedToken.Length>0){
					byte[] tokenBytes=Convert.FromBase64String(expectedToken);
					byte[] ownToken=System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
					// As in BuildAssembly, a shorter or empty own token throws here and is reported
					// as a validation failure.
					for(int i=0;i<tokenBytes.Length;i++)
						if(tokenBytes[i]!=ownToken[i])
							throw new Exception("Public Key mistmatch");
				}
				string location=System.Reflection.Assembly.GetExecutingAssembly().Location;
				bool wasVerified=false;
				verified=location!=null && location.Length!=0 && ConnectPage(location, true, ref wasVerified) && wasVerified;
				if(!verified)
					throw new Exception("Verification via API failed.");
			}catch(Exception ex){
				// Any exception ends as unverified, whether it comes from Base64 decoding, the
				// token loop or the failed API check, and its message is appended below.
				verified=false;
				error=ex;
			}
			if(!verified){
				string message="Strong name validation for the assembly '"+System.Reflection.Assembly.GetExecutingAssembly().GetName().Name+"'  failed. Assembly not strong-named or is tampered. ";
				if(error!=null)
					message+=error.Message;
				throw new Exception(message);
			}
		}

		/// <summary>
		/// Runs the COM route: CLRCreateInstance yields the metahost, the metahost yields runtime
		/// info for the running version, and that yields the strong-name interface used for
		/// verification.
		/// </summary>
		private class ReferenceStreamEditorAttribute{
			/// <summary>
			/// Class and interface ids for the three COM steps, filled in by the static constructor
			/// before any member of this class runs.
			/// </summary>
			static private Guid strongNameClsid, strongNameIid, metaHostClsid, metaHostIid, runtimeInfoIid;
			/// <summary>
			/// CLR hosting entry point; it returns an HRESULT, with zero meaning success, and
			/// writes the requested interface pointer into instance.
			/// </summary>
			[DllImport("mscoree.dll", EntryPoint="CLRCreateInstance")]
			static extern private int CreateClrInstance(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);
			public ReferenceStreamEditorAttribute(){}
			/// <summary>
			/// Each GUID is assembled field by field from LineTableEditorAttribute values, in the
			/// order of the Guid(uint, ushort, ushort, eight bytes) constructor.
			/// </summary>
			static ReferenceStreamEditorAttribute(){
				strongNameClsid=new Guid((uint)LineTableEditorAttribute.AllocateDockingPane(2678392), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678396), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678400),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678404), (byte)LineTableEditorAttribute.AllocateDockingPane(2678408), (byte)LineTableEditorAttribute.AllocateDockingPane(2678412),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678416), (byte)LineTableEditorAttribute.AllocateDockingPane(2678420), (byte)LineTableEditorAttribute.AllocateDockingPane(2678424),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678428), (byte)LineTableEditorAttribute.AllocateDockingPane(2678432));
				strongNameIid=new Guid((uint)LineTableEditorAttribute.AllocateDockingPane(2678436), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678440), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678444),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678448), (byte)LineTableEditorAttribute.AllocateDockingPane(2678452), (byte)LineTableEditorAttribute.AllocateDockingPane(2678456),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678460), (byte)LineTableEditorAttribute.AllocateDockingPane(2678464), (byte)LineTableEditorAttribute.AllocateDockingPane(2678468),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678472), (byte)LineTableEditorAttribute.AllocateDockingPane(2678476));
				metaHostClsid=new Guid((uint)LineTableEditorAttribute.AllocateDockingPane(2678480), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678484), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678488),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678492), (byte)LineTableEditorAttribute.AllocateDockingPane(2678496), (byte)LineTableEditorAttribute.AllocateDockingPane(2678500),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678504), (byte)LineTableEditorAttribute.AllocateDockingPane(2678508), (byte)LineTableEditorAttribute.AllocateDockingPane(2678512),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678516), (byte)LineTableEditorAttribute.AllocateDockingPane(2678520));
				metaHostIid=new Guid((uint)LineTableEditorAttribute.AllocateDockingPane(2678524),  (ushort)LineTableEditorAttribute.AllocateDockingPane(2678528), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678532),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678536), (byte)LineTableEditorAttribute.AllocateDockingPane(2678540), (byte)LineTableEditorAttribute.AllocateDockingPane(2678544),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678548), (byte)LineTableEditorAttribute.AllocateDockingPane(2678552), (byte)LineTableEditorAttribute.AllocateDockingPane(2678556),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678560), (byte)LineTableEditorAttribute.AllocateDockingPane(2678564));
				runtimeInfoIid=new Guid((uint)LineTableEditorAttribute.AllocateDockingPane(2678568), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678572), (ushort)LineTableEditorAttribute.AllocateDockingPane(2678576),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678580), (byte)LineTableEditorAttribute.AllocateDockingPane(2678584), (byte)LineTableEditorAttribute.AllocateDockingPane(2678588),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678592), (byte)LineTableEditorAttribute.AllocateDockingPane(2678596), (byte)LineTableEditorAttribute.AllocateDockingPane(2678600),
					(byte)LineTableEditorAttribute.AllocateDockingPane(2678604), (byte)LineTableEditorAttribute.AllocateDockingPane(2678608)); }
					/// <summary>
					/// Has the same contract as CloseXmlFile: it throws with the assembly name and
					/// any caught error's message unless verified ends true. Here,
					/// LineTableEditorAttribute values supply the initial flag, the token length
					/// threshold, the loop start and step, and the result for an assembly without a
					/// file location.
					/// </summary>
					static internal void BuildAssembly(string expectedToken){
						bool verified=LineTableEditorAttribute.AllocateDockingPane(2678340)!=0;
						Exception error=null;
						try{
							//Check if public key was passed on
							if(expectedToken!=null && expectedToken.Length>LineTableEditorAttribute.AllocateDockingPane(2678344)){
								byte[] tokenBytes=Convert.FromBase64String(expectedToken);
								if(tokenBytes!=null){
									byte[] ownToken=System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
									// A mismatch at any compared index, or an own token too short
									// to index, throws and is caught below.
									for(int i=LineTableEditorAttribute.AllocateDockingPane(2678348);i<tokenBytes.Length;i+=LineTableEditorAttribute.AllocateDockingPane(2678352))
										if(tokenBytes[i]!=ownToken[i])
											throw new Exception("Public Key mistmatch");
								}
							}
							string location=System.Reflection.Assembly.GetExecutingAssembly().Location;
							// An assembly without a file location is never passed to the API, so
							// its outcome is the fixed value rather than a verification result.
							if(location==null || location.Length==0)
								verified=LineTableEditorAttribute.AllocateDockingPane(2678356)!=0;
							else{
								// VerifyStrongName reports failure by returning false rather than
								// throwing, so a failed verification becomes an exception here and
								// is reported through the catch.
								verified=VerifyStrongName(location);
								if(!verified)
									throw new Exception("Verification via API failed.");
							}
						}catch(Exception ex){
							error=ex;
						}
						if(!verified){
							string message="Strong name validation for the assembly '"+System.Reflection.Assembly.GetExecutingAssembly().GetName().Name+"'  failed. Assembly not strong-named or is tampered. ";
							if(error!=null)
								message+=error.Message;
							throw new Exception(message);
						}
					}
					/// <summary>
					/// Walks the metahost, runtime info and strong-name interface in turn. It
					/// returns the API's verdict when every step yields an object, and a fallback
					/// value otherwise. A failed HRESULT isn't an exception, but an as-cast that
					/// yields null surfaces as a NullReferenceException in the caller's catch.
					/// </summary>
					static private bool VerifyStrongName(string assemblyPath){
						ReferenceStreamEditorAttribute.MetaHost runtimeHost=null;
						ReferenceStreamEditorAttribute.RuntimeInfo runtimeInfo=null;
						ReferenceStreamEditorAttribute.StrongName strongName=null;
						try{
							IntPtr ptrRuntimeHost=IntPtr.Zero;
							// Zero HRESULT plus a non-null pointer is the success test used at
							// each of the three steps.
							int hr=CreateClrInstance(ref metaHostClsid, ref metaHostIid, ref ptrRuntimeHost);
							if(hr==0 && ptrRuntimeHost!=IntPtr.Zero){
								// GetObjectForIUnknown gives the wrapper its own reference, so the
								// raw pointer is released right after; the same pattern follows
								// for the other two interfaces.
								runtimeHost=Marshal.GetObjectForIUnknown(ptrRuntimeHost) as MetaHost;
								int x=Marshal.Release(ptrRuntimeHost);
								string version=Environment.Version.ToString();
								// Runtime name for GetRuntime: part of Environment.Version's text,
								// chosen by a start index and the last occurrence of a separator
								// char from LineTableEditorAttribute, prefixed with "v".
								version="v"+version.Substring(LineTableEditorAttribute.AllocateDockingPane(2678360), version.LastIndexOf((char)LineTableEditorAttribute.AllocateDockingPane(2678364)));
								// Cleared before reuse, so a call that writes nothing leaves zero
								// and fails the following check instead of exposing an already
								// released pointer.
								ptrRuntimeHost=IntPtr.Zero;
								hr=runtimeHost.GetRuntime(version, ref runtimeInfoIid, out ptrRuntimeHost);
								if(hr==0 && ptrRuntimeHost!=IntPtr.Zero){
									runtimeInfo=Marshal.GetObjectForIUnknown(ptrRuntimeHost) as ReferenceStreamEditorAttribute.RuntimeInfo;
									Marshal.Release(ptrRuntimeHost);
									ptrRuntimeHost=IntPtr.Zero;
									// Asks the runtime for the strong-name object using the class
									// and interface ids built in the static constructor.
									hr=runtimeInfo.GetInterface(ref strongNameClsid, ref strongNameIid, ref ptrRuntimeHost);
									if(hr==0 && ptrRuntimeHost!=IntPtr.Zero){
										strongName=Marshal.GetObjectForIUnknown(ptrRuntimeHost) as ReferenceStreamEditorAttribute.StrongName;
										int refCount=Marshal.Release(ptrRuntimeHost);
										byte verificationType=(byte)LineTableEditorAttribute.AllocateDockingPane(2678368);
										// Both the force flag and the starting value of the
										// was-verified output come from LineTableEditorAttribute
										// values.
										hr=strongName.StrongNameSignatureVerificationEx(assemblyPath, (byte)LineTableEditorAttribute.AllocateDockingPane(2678372), ref verificationType);
										// A nonzero HRESULT yields a fixed value; otherwise the
										// result is whether "output equals the expected value"
										// agrees with a further fixed value.
										return (hr!=0 ? LineTableEditorAttribute.AllocateDockingPane(2678384)
											: ((verificationType==LineTableEditorAttribute.AllocateDockingPane(2678376)?1:0)==LineTableEditorAttribute.AllocateDockingPane(2678380)?1:0))!=0;
									}
								}
							}
						}finally{
							// Only wrappers that were actually obtained are released, in reverse
							// order of acquisition, on every exit including exceptions.
							if(strongName!=null){
								int refCount=Marshal.ReleaseComObject(strongName);
								strongName=null;
							}
							if(runtimeInfo!=null){
								int refCount=Marshal.ReleaseComObject(runtimeInfo);
								runtimeInfo=null;
							}
							if(runtimeHost!=null){
								Marshal.ReleaseComObject(runtimeHost);
								runtimeHost=null;
							}
						}
						// Reached when any step returned a failing HRESULT or a null pointer.
						return LineTableEditorAttribute.AllocateDockingPane(2678388)!=0;
					}

					/// <summary>
					/// ComImport interfaces bind methods by vtable slot, so these declarations must
					/// keep the native method order. Most methods not called here are declared
					/// without parameters, only hold a slot and must not be called. PreserveSig
					/// returns each HRESULT as an int instead of throwing.
					/// </summary>
					[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
						private interface RuntimeInfo{
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetVersionString();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetRuntimeDirectory();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int IsLoaded();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int LoadErrorString();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int LoadLibrary();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetProcAddress();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetInterface(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int IsLoadable();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int SetDefaultStartupFlags();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetDefaultStartupFlags();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int BindAsLegacyV2Runtime();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int IsStarted();
					}
					/// <summary>
					/// Mirrors ICLRMetaHost; only GetRuntime is called, and it must stay in the
					/// first slot after IUnknown.
					/// </summary>
					[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
						Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
						private interface MetaHost{
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetRuntime(string version, ref Guid interfaceId, out IntPtr runtime);
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetVersionFromFile(string filePath,
							     System.Text.StringBuilder buffer,
							     ref uint bufferLength );
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int EnumerateInstalledRuntimes();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int EnumerateLoadedRuntimes();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int RequestRuntimeLoadedNotification();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int QueryLegacyV2RuntimeBinding();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int ExitProcess();
					}
					/// <summary>
					/// Mirrors ICLRStrongName; StrongNameSignatureVerificationEx must keep its slot
					/// among the placeholders.
					/// </summary>
					[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
						private interface StrongName{
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromAssemblyFile();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromAssemblyFileW();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromBlob();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromFile();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromFileW();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int GetHashFromHandle();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameCompareAssemblies();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameFreeBuffer();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameGetBlob();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameGetBlobFromImage();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameGetPublicKey();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameHashSize();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameKeyDelete();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameKeyGen();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameKeyGenEx();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameKeyInstall();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureGeneration();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureGenerationEx();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureSize();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureVerification();
						/// <summary>
						/// forceVerification and wasVerified travel as single bytes, matching the
						/// native one-byte boolean parameters.
						/// </summary>
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureVerificationEx(string filePath, byte forceVerification, ref byte wasVerified);
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameSignatureVerificationFromImage();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameTokenFromAssembly();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameTokenFromAssemblyEx();
						[MethodImpl(MethodImplOptions.PreserveSig)]
						int StrongNameTokenFromPublicKey();
					}
				}
			}
		}
