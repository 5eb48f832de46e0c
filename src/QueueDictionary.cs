/*
 * Checks passwords and derives keys for an encrypted document handler. It pads the user and owner
 * passwords, builds a key and two stored entries from them, checks a password against entries read
 * from an encryption dictionary, and derives per-object keys. ExtractActivator runs the derivation
 * in a fixed order, and each step reads what the step before it wrote: RebuildPlugin pads,
 * SplitDomain fills uriDisposed, DisableEmulator builds encryptionKey, and UnregisterPane builds
 * childValues. EditMethod and DisposeProject share the permutation in containerCollection, so
 * every EditMethod call resets the state that the following DisposeProject calls use. Most
 * constants come from LineTableEditorAttribute.AllocateDockingPane lookups, and the comments call
 * them table values. BatchBuildToolbox is the entry point: RemoveBookmark builds the handler, then
 * EditStream and Resolve test the password.
 */
using System;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	public abstract partial class QueueDictionary : ImageList
	{
		/// <summary>
		/// Backs SortFile; DisableEmulator tests it to decide whether four extra table bytes join
		/// the key input.
		/// </summary>
		private bool metadataFlag;
		/// <summary>
		/// Kept next to userPasswordBytes, its encoded form; Resolve can replace the bytes without
		/// touching this string, so the two can disagree afterwards.
		/// </summary>
		private string userPassword;
		/// <summary>
		/// No byte form is cached; RebuildPlugin and the owner branch of Resolve encode it each
		/// time they run.
		/// </summary>
		private string ownerPassword;
		/// <summary>
		/// Divided by a table value to size encryptionKey and the derived keys, and compared with
		/// table values to pick branches in many methods.
		/// </summary>
		private int keyLength;
		// Key lengths in bits that ResolveSelection takes, as the names tell.
		public const int ENCRYPTION_RC4_128 = 128;
		public const int ENCRYPTION_AES_256 = 256;
		/// <summary>
		/// Compared with table values in the same branch tests that check keyLength.
		/// </summary>
		private int revision;
		private bool connectFunction;
		/// <summary>
		/// Held as a long; the flag properties test and set bit patterns in it, and DisableEmulator
		/// mixes four bytes of it into the key input.
		/// </summary>
		private long permissions;
		/// <summary>
		/// Filled once in the constructor; it pads short passwords, stands in for a missing
		/// password, and is the input of UnregisterPane.
		/// </summary>
		private byte[] padding;
		/// <summary>
		/// Permutation state shared by EditMethod and DisposeProject; any EditMethod call throws
		/// away whatever earlier DisposeProject calls left in it.
		/// </summary>
		protected byte[] containerCollection;
		/// <summary>
		/// Set by DisableEmulator and read by UnregisterPane and PrintServer, so it is null until
		/// ExtractActivator has run.
		/// </summary>
		private byte[] encryptionKey;
		/// <summary>
		/// Set at the end of ExtractActivator; PrintServer copies this many bytes out of its
		/// SelectServer result.
		/// </summary>
		private int objectKeyLength;
		/// <summary>
		/// Replaced by a new PackageTree on each ExtractActivator call and on the derivation branch
		/// of Resolve; every SelectServer call here goes through it.
		/// </summary>
		internal PackageTree uriInstance;
		/// <summary>
		/// Set by RegisterToolbar, or by Resolve with the bytes it recovers; RebuildPlugin pads
		/// from it.
		/// </summary>
		private byte[] userPasswordBytes;
		/// <summary>
		/// Filled by SplitDomain, either derived or copied from a given key; DisableEmulator hashes
		/// it into the key, and ReduceMenuItem writes it under DomainList.lastLine.
		/// </summary>
		protected byte[] uriDisposed;
		/// <summary>
		/// Built by RebuildPlugin; it is the input of the owner derivation in SplitDomain and in
		/// Resolve.
		/// </summary>
		private byte[] paddedOwnerPassword;
		/// <summary>
		/// Built by UnregisterPane; EditStream compares its leading bytes with the stored entry,
		/// and ReduceMenuItem writes it under DomainList.nextLog.
		/// </summary>
		protected byte[] childValues;
		/// <summary>
		/// Built by RebuildPlugin; DisableEmulator hashes it first, and SplitDomain encrypts it
		/// into uriDisposed.
		/// </summary>
		private byte[] paddedUserPassword;

		/// <summary>
		/// Sizes every buffer from table values and sets the starting permissions, key length and
		/// metadata flag the same way; both passwords start as null, so a derivation run without
		/// them uses padding alone.
		/// </summary>
		public QueueDictionary()
		{
			byte[] paddingBytes = new byte[LineTableEditorAttribute.AllocateDockingPane(1709976)];
			// AllocateSymbol gets the new array before padding takes it, so whatever it puts there
			// is in place before RebuildPlugin or UnregisterPane read padding.
			LineTableEditorAttribute.AllocateSymbol(paddingBytes, 1709980);
			padding = paddingBytes;
			containerCollection = new byte[LineTableEditorAttribute.AllocateDockingPane(1710013)];
			uriDisposed = new byte[LineTableEditorAttribute.AllocateDockingPane(1710017)];
			paddedOwnerPassword = new byte[LineTableEditorAttribute.AllocateDockingPane(1710021)];
			childValues = new byte[LineTableEditorAttribute.AllocateDockingPane(1710025)];
			paddedUserPassword = new byte[LineTableEditorAttribute.AllocateDockingPane(1710029)];
			// The table value goes through uint before it widens to long, so it lands as a
			// non-negative 32-bit pattern.
			permissions = (uint)LineTableEditorAttribute.AllocateDockingPane(1710033);
			userPassword = null;
			ownerPassword = null;
			keyLength = LineTableEditorAttribute.AllocateDockingPane(1710037);
			metadataFlag = LineTableEditorAttribute.AllocateDockingPane(1710041) != 0;
		}

		public bool SortFile
		{
			get
			{
				return metadataFlag;
			}
			set
			{
				metadataFlag = value;
				// After storing the flag, the setter may overwrite keyLength with a table value:
				// for a true flag only when keyLength is below a table limit, and for a false flag
				// the table value alone decides. RemoveBookmark sets this before ResolveSelection,
				// so any such change is replaced there.
				if ((!metadataFlag ? LineTableEditorAttribute.AllocateDockingPane(1708576) : keyLength < LineTableEditorAttribute.AllocateDockingPane(1708572) ? 1 : 0) != 0)
				{
					keyLength = LineTableEditorAttribute.AllocateDockingPane(1708580);
				}
			}
		}

		/// <summary>
		/// Stores the user password and caches its bytes from
		/// ResourceService.EnableVector.DeleteIcon; a null value clears the cache, so RebuildPlugin
		/// then fills paddedUserPassword from padding alone.
		/// </summary>
		public string RegisterToolbar
		{
			get
			{
				return userPassword;
			}
			set
			{
				userPassword = value;
				byte[] array;
				if (userPassword == null)
				{
					array = null;
				}
				else
				{
					array = ResourceService.EnableVector.DeleteIcon(userPassword);
				}
				userPasswordBytes = array;
			}
		}

		public string OpenConnection
		{
			get
			{
				return ownerPassword;
			}
			set
			{
				ownerPassword = value;
			}
		}

		/// <summary>
		/// Plain access to keyLength with no check; a value too small to give a key of at least one
		/// byte later makes EditMethod's modulo divide by zero.
		/// </summary>
		public virtual int ResolveSelection
		{
			get
			{
				return keyLength;
			}
			set
			{
				keyLength = value;
			}
		}

		/// <summary>
		/// The getter is true when the bits picked by one mask equal a second value; the setter ORs
		/// in one value or ANDs with another, so the set value, the clear mask and the test mask
		/// have to stay in step.
		/// </summary>
		public bool ViewContext
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708584)) == LineTableEditorAttribute.AllocateDockingPane(1708588);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708592);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708596);
			}
		}

		/// <summary>
		/// Same mask-and-compare pattern as ViewContext, over its own table values.
		/// </summary>
		public bool UncheckTextFile
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708600)) == LineTableEditorAttribute.AllocateDockingPane(1708604);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708608);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708612);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext, with its own set, clear and test values.
		/// </summary>
		public bool TogglePackage
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708616)) == LineTableEditorAttribute.AllocateDockingPane(1708620);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708624);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708628);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext; only the table values differ.
		/// </summary>
		public bool UnregisterActivity
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708632)) == LineTableEditorAttribute.AllocateDockingPane(1708636);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708640);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708644);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext, on its own bits of permissions.
		/// </summary>
		public bool SaveDevice
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708648)) == LineTableEditorAttribute.AllocateDockingPane(1708652);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708656);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708660);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext, with its own table values.
		/// </summary>
		public bool EditStub
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708664)) == LineTableEditorAttribute.AllocateDockingPane(1708668);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708672);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708676);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext, on its own bits of permissions.
		/// </summary>
		public bool EnableConnection
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708680)) == LineTableEditorAttribute.AllocateDockingPane(1708684);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708688);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708692);
			}
		}

		/// <summary>
		/// Same pattern as ViewContext; only the table values differ.
		/// </summary>
		public bool LoadDirectory
		{
			get
			{
				return (permissions & LineTableEditorAttribute.AllocateDockingPane(1708696)) == LineTableEditorAttribute.AllocateDockingPane(1708700);
			}
			set
			{
				if (value)
				{
					permissions |= LineTableEditorAttribute.AllocateDockingPane(1708704);
					return;
				}
				permissions &= LineTableEditorAttribute.AllocateDockingPane(1708708);
			}
		}

		/// <summary>
		/// Raw revision; RemoveBookmark sets it from the dictionary, with 0 when the entry is
		/// absent.
		/// </summary>
		internal int RebuildCondition
		{
			get
			{
				return revision;
			}
			set
			{
				revision = value;
			}
		}

		/// <summary>
		/// Only stored and returned; no other code here reads the field.
		/// </summary>
		internal bool ConnectFunction
		{
			get
			{
				return connectFunction;
			}
			set
			{
				connectFunction = value;
			}
		}

		/// <summary>
		/// Raw permissions; RemoveBookmark sets it whole, and ReduceMenuItem writes it back.
		/// </summary>
		internal long ToggleReference
		{
			get
			{
				return permissions;
			}
			set
			{
				permissions = value;
			}
		}

		/// <summary>
		/// Passing null makes SplitDomain derive uriDisposed from the owner password instead of
		/// copying a given key.
		/// </summary>
		internal override void ReplaceOptions()
		{
			ExtractActivator(null);
		}

		/// <summary>
		/// Rebuilds every derived value for the current passwords. The order matters:
		/// DisableEmulator hashes the uriDisposed that SplitDomain wrote, and UnregisterPane
		/// encrypts with the encryptionKey that DisableEmulator wrote. A non-null activeUri becomes
		/// uriDisposed directly.
		/// </summary>
		internal virtual void ExtractActivator(byte[] activeUri)
		{
			// Each derivation starts with its own PackageTree instance.
			uriInstance = new PackageTree();
			RebuildPlugin();
			SplitDomain(activeUri);
			DisableEmulator();
			UnregisterPane();
			// For one key length objectKeyLength is a fixed table value; otherwise it is keyLength
			// divided by one table value plus another, capped by Math.Min at a third.
			if (keyLength == LineTableEditorAttribute.AllocateDockingPane(1708712))
			{
				objectKeyLength = LineTableEditorAttribute.AllocateDockingPane(1708716);
				return;
			}
			objectKeyLength = Math.Min(keyLength / LineTableEditorAttribute.AllocateDockingPane(1708720) + LineTableEditorAttribute.AllocateDockingPane(1708724), LineTableEditorAttribute.AllocateDockingPane(1708728));
		}

		/// <summary>
		/// Fills both padded buffers. The encoded password goes first, cut to a table length, and
		/// the front of padding fills the rest; with no user password bytes, padding alone fills
		/// the buffer.
		/// </summary>
		private void RebuildPlugin()
		{
			if (userPasswordBytes == null)
			{
				Array.Copy(padding, LineTableEditorAttribute.AllocateDockingPane(1708732), paddedUserPassword, LineTableEditorAttribute.AllocateDockingPane(1708736), LineTableEditorAttribute.AllocateDockingPane(1708740));
			}
			else
			{
				Array.Copy(userPasswordBytes, LineTableEditorAttribute.AllocateDockingPane(1708744), paddedUserPassword, LineTableEditorAttribute.AllocateDockingPane(1708748), Math.Min(userPasswordBytes.Length, LineTableEditorAttribute.AllocateDockingPane(1708752)));
				if (userPasswordBytes.Length < LineTableEditorAttribute.AllocateDockingPane(1708756))
				{
					Array.Copy(padding, LineTableEditorAttribute.AllocateDockingPane(1708760), paddedUserPassword, userPassword.Length, LineTableEditorAttribute.AllocateDockingPane(1708764) - userPasswordBytes.Length);
				}
			}
			// The owner password is encoded with the same DeleteIcon call RegisterToolbar uses,
			// but again on every call.
			byte[] array = (ownerPassword != null) ? ResourceService.EnableVector.DeleteIcon(ownerPassword) : null;
			// A test on null and on the encoded length picks the first branch, which fills
			// paddedOwnerPassword from padding alone and returns.
			if ((array == null ? LineTableEditorAttribute.AllocateDockingPane(1708772) : array.Length == LineTableEditorAttribute.AllocateDockingPane(1708768) ? 1 : 0) != 0)
			{
				Array.Copy(padding, LineTableEditorAttribute.AllocateDockingPane(1708776), paddedOwnerPassword, LineTableEditorAttribute.AllocateDockingPane(1708780), LineTableEditorAttribute.AllocateDockingPane(1708784));
				return;
			}
			Array.Copy(array, LineTableEditorAttribute.AllocateDockingPane(1708788), paddedOwnerPassword, LineTableEditorAttribute.AllocateDockingPane(1708792), Math.Min(array.Length, LineTableEditorAttribute.AllocateDockingPane(1708796)));
			if (ownerPassword.Length < LineTableEditorAttribute.AllocateDockingPane(1708800))
			{
				Array.Copy(padding, LineTableEditorAttribute.AllocateDockingPane(1708804), paddedOwnerPassword, ownerPassword.Length, LineTableEditorAttribute.AllocateDockingPane(1708808) - ownerPassword.Length);
			}
		}

		/// <summary>
		/// Builds the key input from paddedUserPassword, uriDisposed, four bytes of permissions,
		/// addressHandle if set, and four table bytes when the metadata test holds. The
		/// SelectServer result, possibly rehashed in rounds, gives encryptionKey its leading bytes,
		/// so changing this order changes every derived key.
		/// </summary>
		private void DisableEmulator()
		{
			// keySize is keyLength divided by a table value; the Array.Copy at the end needs the
			// final result to be at least this long.
			int keySize = keyLength / LineTableEditorAttribute.AllocateDockingPane(1708812);
			encryptionKey = new byte[keySize];
			var memoryStream = new System.IO.MemoryStream();
			memoryStream.Write(paddedUserPassword, LineTableEditorAttribute.AllocateDockingPane(1708816), paddedUserPassword.Length);
			memoryStream.Write(uriDisposed, LineTableEditorAttribute.AllocateDockingPane(1708820), uriDisposed.Length);
			long toggleReference = ToggleReference;
			// Each of the four bytes is permissions shifted right by a table amount, then cut to
			// its low eight bits by the byte cast.
			byte[] array = new byte[LineTableEditorAttribute.AllocateDockingPane(1708824)];
			array[LineTableEditorAttribute.AllocateDockingPane(1708828)] = (byte)toggleReference;
			array[LineTableEditorAttribute.AllocateDockingPane(1708832)] = (byte)(toggleReference >> LineTableEditorAttribute.AllocateDockingPane(1708836));
			array[LineTableEditorAttribute.AllocateDockingPane(1708840)] = (byte)(toggleReference >> LineTableEditorAttribute.AllocateDockingPane(1708844));
			array[LineTableEditorAttribute.AllocateDockingPane(1708848)] = (byte)(toggleReference >> LineTableEditorAttribute.AllocateDockingPane(1708852));
			memoryStream.Write(array, LineTableEditorAttribute.AllocateDockingPane(1708856), LineTableEditorAttribute.AllocateDockingPane(1708860));
			// When addressHandle is null nothing is written for it, not even an empty block.
			if (addressHandle != null)
			{
				memoryStream.Write(addressHandle, LineTableEditorAttribute.AllocateDockingPane(1708864), addressHandle.Length);
			}
			// The four table bytes are added only when metadataFlag, as 0 or 1, equals a table
			// value.
			if ((metadataFlag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1708868))
			{
				memoryStream.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1708872));
				memoryStream.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1708876));
				memoryStream.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1708880));
				memoryStream.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1708884));
			}
			byte[] array2 = uriInstance.SelectServer(memoryStream.ToArray());
			// Rounds run only for the key length and revision this test picks. Each round passes
			// the first keySize bytes of the last result back through SelectServer, then calls
			// uriInstance.ExtractActivator.
			if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1708888) ? LineTableEditorAttribute.AllocateDockingPane(1708896) : revision == LineTableEditorAttribute.AllocateDockingPane(1708892) ? 1 : 0) != 0)
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1708900); i < LineTableEditorAttribute.AllocateDockingPane(1708912); i += LineTableEditorAttribute.AllocateDockingPane(1708908))
				{
					array2 = uriInstance.SelectServer(array2, LineTableEditorAttribute.AllocateDockingPane(1708904), keySize);
					uriInstance.ExtractActivator();
				}
			}
			Array.Copy(array2, LineTableEditorAttribute.AllocateDockingPane(1708916), encryptionKey, LineTableEditorAttribute.AllocateDockingPane(1708920), encryptionKey.Length);
		}

		/// <summary>
		/// Fills uriDisposed. With no fileKey, the owner digest, cut to the key length, encrypts
		/// paddedUserPassword; with a fileKey, the bytes are copied in.
		/// </summary>
		private void SplitDomain(byte[] fileKey)
		{
			if (fileKey == null)
			{
				byte[] array = uriInstance.SelectServer(paddedOwnerPassword);
				if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1708924) ? LineTableEditorAttribute.AllocateDockingPane(1708932) : revision == LineTableEditorAttribute.AllocateDockingPane(1708928) ? 1 : 0) != 0)
				{
					for (int i = LineTableEditorAttribute.AllocateDockingPane(1708936); i < LineTableEditorAttribute.AllocateDockingPane(1708944); i += LineTableEditorAttribute.AllocateDockingPane(1708940))
					{
						array = uriInstance.SelectServer(array);
					}
				}
				// The key is the first keyLength divided by a table value bytes of the owner
				// digest.
				byte[] array2 = new byte[keyLength / LineTableEditorAttribute.AllocateDockingPane(1708948)];
				Array.Copy(array, LineTableEditorAttribute.AllocateDockingPane(1708952), array2, LineTableEditorAttribute.AllocateDockingPane(1708956), array2.Length);
				EditMethod(array2, LineTableEditorAttribute.AllocateDockingPane(1708960), array2.Length);
				// The count is uriDisposed.Length, so the output is exactly filled;
				// paddedUserPassword must be at least that long past the table offset.
				DisposeProject(paddedUserPassword, LineTableEditorAttribute.AllocateDockingPane(1708964), uriDisposed.Length, uriDisposed);
				if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1708968) ? LineTableEditorAttribute.AllocateDockingPane(1708976) : revision == LineTableEditorAttribute.AllocateDockingPane(1708972) ? 1 : 0) != 0)
				{
					for (int j = LineTableEditorAttribute.AllocateDockingPane(1708980); j < LineTableEditorAttribute.AllocateDockingPane(1709004); j += LineTableEditorAttribute.AllocateDockingPane(1709000))
					{
						// Each round key is built from the unchanged digest, not from the previous
						// round key: byte k is array[k] XOR the counter, so a digest byte 0x10
						// with counter 0x03 gives 0x13.
						for (int k = LineTableEditorAttribute.AllocateDockingPane(1708984); k < array2.Length; k += LineTableEditorAttribute.AllocateDockingPane(1708988))
						{
							array2[k] = (byte)(array[k] ^ j);
						}
						EditMethod(array2, LineTableEditorAttribute.AllocateDockingPane(1708992), array2.Length);
						// Encrypts uriDisposed in place; this works because DisposeProject at
						// offset 0 reads each byte before it writes it.
						DisposeProject(uriDisposed, LineTableEditorAttribute.AllocateDockingPane(1708996), uriDisposed.Length, uriDisposed);
					}
				}
			}
			else
			{
				// Math.Min copies up to the shorter length, so a short fileKey leaves the tail of
				// uriDisposed as it was.
				Array.Copy(fileKey, LineTableEditorAttribute.AllocateDockingPane(1709008), uriDisposed, LineTableEditorAttribute.AllocateDockingPane(1709012), Math.Min(uriDisposed.Length, fileKey.Length));
			}
		}

		/// <summary>
		/// Fills childValues. On one branch it hashes padding and addressHandle, encrypts the
		/// result with encryptionKey, runs rounds with counter-varied keys and then puts random
		/// bytes into a table range. Otherwise it encrypts padding with encryptionKey straight into
		/// childValues.
		/// </summary>
		private void UnregisterPane()
		{
			if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1709016) ? LineTableEditorAttribute.AllocateDockingPane(1709024) : revision == LineTableEditorAttribute.AllocateDockingPane(1709020) ? 1 : 0) != 0)
			{
				var memoryStream = new System.IO.MemoryStream();
				memoryStream.Write(padding, LineTableEditorAttribute.AllocateDockingPane(1709028), padding.Length);
				if (addressHandle != null)
				{
					memoryStream.Write(addressHandle, LineTableEditorAttribute.AllocateDockingPane(1709032), addressHandle.Length);
				}
				byte[] array = uriInstance.SelectServer(memoryStream.ToArray());
				// The leading table count of digest bytes seed childValues, which the next two
				// lines encrypt in place.
				Array.Copy(array, LineTableEditorAttribute.AllocateDockingPane(1709036), childValues, LineTableEditorAttribute.AllocateDockingPane(1709040), LineTableEditorAttribute.AllocateDockingPane(1709044));
				EditMethod(encryptionKey, LineTableEditorAttribute.AllocateDockingPane(1709048), encryptionKey.Length);
				DisposeProject(childValues, LineTableEditorAttribute.AllocateDockingPane(1709052), childValues.Length, childValues);
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1709056); i < LineTableEditorAttribute.AllocateDockingPane(1709084); i += LineTableEditorAttribute.AllocateDockingPane(1709080))
				{
					for (int j = LineTableEditorAttribute.AllocateDockingPane(1709060); j < encryptionKey.Length; j += LineTableEditorAttribute.AllocateDockingPane(1709064))
					{
						// Round keys overwrite the front of the digest array with encryptionKey
						// XOR the counter, so the digest must be at least encryptionKey.Length
						// long.
						array[j] = (byte)(encryptionKey[j] ^ i);
					}
					EditMethod(array, LineTableEditorAttribute.AllocateDockingPane(1709068), encryptionKey.Length);
					DisposeProject(childValues, LineTableEditorAttribute.AllocateDockingPane(1709072), LineTableEditorAttribute.AllocateDockingPane(1709076), childValues);
				}
				// These bytes come from a new System.Random on each call, so this range of
				// childValues is not reproducible from the passwords.
				Random random = new Random();
				for (int k = LineTableEditorAttribute.AllocateDockingPane(1709088); k < LineTableEditorAttribute.AllocateDockingPane(1709100); k += LineTableEditorAttribute.AllocateDockingPane(1709096))
				{
					childValues[k] = (byte)random.Next(LineTableEditorAttribute.AllocateDockingPane(1709092));
				}
				return;
			}
			// Only encryptionKey and padding feed this branch, so childValues depends on the
			// password through the key alone.
			EditMethod(encryptionKey, LineTableEditorAttribute.AllocateDockingPane(1709104), encryptionKey.Length);
			DisposeProject(padding, LineTableEditorAttribute.AllocateDockingPane(1709108), padding.Length, childValues);
		}

		/// <summary>
		/// Builds the per-object key. It hashes encryptionKey, then three bytes of objectNumber and
		/// two of generation (both low byte first), then the optional extra. The hash is cut
		/// to objectKeyLength. For example, objectNumber = 0x012345 contributes the bytes 45 23 01.
		/// </summary>
		protected byte[] PrintServer(int objectNumber, int generation, byte[] extra)
		{
			byte[] array = new byte[LineTableEditorAttribute.AllocateDockingPane(1709112)];
			array[LineTableEditorAttribute.AllocateDockingPane(1709116)] = (byte)objectNumber;
			array[LineTableEditorAttribute.AllocateDockingPane(1709120)] = (byte)(objectNumber >> LineTableEditorAttribute.AllocateDockingPane(1709124));
			array[LineTableEditorAttribute.AllocateDockingPane(1709128)] = (byte)(objectNumber >> LineTableEditorAttribute.AllocateDockingPane(1709132));
			array[LineTableEditorAttribute.AllocateDockingPane(1709136)] = (byte)generation;
			array[LineTableEditorAttribute.AllocateDockingPane(1709140)] = (byte)(generation >> LineTableEditorAttribute.AllocateDockingPane(1709144));
			var memoryStream = new System.IO.MemoryStream();
			// encryptionKey must already be set by ExtractActivator; MemoryStream.Write throws
			// ArgumentNullException on a null buffer.
			memoryStream.Write(encryptionKey, LineTableEditorAttribute.AllocateDockingPane(1709148), encryptionKey.Length);
			memoryStream.Write(array, LineTableEditorAttribute.AllocateDockingPane(1709152), array.Length);
			// A null extra adds nothing, which is not the same input as an empty array only if the
			// two are treated differently elsewhere, so pass null when no extra applies.
			if (extra != null)
			{
				memoryStream.Write(extra, LineTableEditorAttribute.AllocateDockingPane(1709156), extra.Length);
			}
			byte[] array2 = uriInstance.SelectServer(memoryStream.ToArray());
			byte[] array3 = new byte[objectKeyLength];
			// objectKeyLength must not exceed the SelectServer result length, or Array.Copy
			// throws.
			Array.Copy(array2, LineTableEditorAttribute.AllocateDockingPane(1709160), array3, LineTableEditorAttribute.AllocateDockingPane(1709164), objectKeyLength);
			return array3;
		}

		/// <summary>
		/// Key schedule: initializes containerCollection as the identity permutation, then shuffles
		/// it with the key bytes from key[offset..]. The key index wraps modulo
		/// length, so length must be positive and at most the key's length.
		/// </summary>
		protected void EditMethod(byte[] key, int offset, int length)
		{
			int num = LineTableEditorAttribute.AllocateDockingPane(1709168);
			int num2 = LineTableEditorAttribute.AllocateDockingPane(1709172);
			// Resets containerCollection to its identity order before the shuffle, so no earlier
			// keystream state survives.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1709176); i < LineTableEditorAttribute.AllocateDockingPane(1709184); i += LineTableEditorAttribute.AllocateDockingPane(1709180))
			{
				containerCollection[i] = (byte)i;
			}
			for (int j = LineTableEditorAttribute.AllocateDockingPane(1709188); j < LineTableEditorAttribute.AllocateDockingPane(1709204); j += LineTableEditorAttribute.AllocateDockingPane(1709200))
			{
				// num2 adds the key byte, the current entry and its own old value, masked by a
				// table value to stay an index; the swap only reorders entries, so the table
				// remains a permutation.
				num2 = key[num + offset] + containerCollection[j] + num2 & LineTableEditorAttribute.AllocateDockingPane(1709192);
				byte b = containerCollection[j];
				containerCollection[j] = containerCollection[num2];
				containerCollection[num2] = b;
				// The modulo keeps num below length, so key reads stay within key[offset ..
				// offset+length-1]; a length of 0 throws DivideByZeroException.
				num = (num + LineTableEditorAttribute.AllocateDockingPane(1709196)) % length;
			}
		}

		/// <summary>
		/// Keystream step. It XORs input[offset .. offset+count) into
		/// output starting at 0, and advances containerCollection as it goes. Each call
		/// therefore continues the stream; call EditMethod first to restart it.
		/// </summary>
		protected void DisposeProject(byte[] input, int offset, int count, byte[] output)
		{
			// count is turned from a count into an end index. For example, offset = 4
			// and count = 10 process indices 4 to 13.
			count += offset;
			// Both indices restart from table values on every call; only containerCollection
			// carries state into the next call.
			int num = LineTableEditorAttribute.AllocateDockingPane(1709208);
			int num2 = LineTableEditorAttribute.AllocateDockingPane(1709212);
			for (int i = offset; i < count; i += LineTableEditorAttribute.AllocateDockingPane(1709232))
			{
				num = num + LineTableEditorAttribute.AllocateDockingPane(1709216) & LineTableEditorAttribute.AllocateDockingPane(1709220);
				num2 = containerCollection[num] + num2 & LineTableEditorAttribute.AllocateDockingPane(1709224);
				byte b = containerCollection[num];
				containerCollection[num] = containerCollection[num2];
				containerCollection[num2] = b;
				// Writing at i - offset fills output from index 0, so output needs count bytes;
				// input and output may be the same array at offset 0, because each byte is read
				// before it is overwritten.
				output[i - offset] = (byte)(input[i] ^ containerCollection[containerCollection[num] + containerCollection[num2] & LineTableEditorAttribute.AllocateDockingPane(1709228)]);
			}
		}

		/// <summary>
		/// Checks the user password against the stored user entry (userEntry). For one keyLength
		/// this is a salted hash comparison; otherwise it rebuilds the entries with
		/// ExtractActivator(fileKey) and compares the leading bytes with childValues. Returns
		/// false on the first differing byte.
		/// </summary>
		internal bool EditStream(byte[] userEntry, byte[] fileKey)
		{
			bool result = LineTableEditorAttribute.AllocateDockingPane(1709236) != 0;
			if (keyLength == LineTableEditorAttribute.AllocateDockingPane(1709240))
			{
				// Two slices of userEntry are cut at table offsets; the first follows the password
				// in the digest input.
				byte[] array = new byte[LineTableEditorAttribute.AllocateDockingPane(1709244)];
				byte[] array2 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709248)];
				Array.Copy(userEntry, LineTableEditorAttribute.AllocateDockingPane(1709252), array, LineTableEditorAttribute.AllocateDockingPane(1709256), LineTableEditorAttribute.AllocateDockingPane(1709260));
				Array.Copy(userEntry, LineTableEditorAttribute.AllocateDockingPane(1709264), array2, LineTableEditorAttribute.AllocateDockingPane(1709268), LineTableEditorAttribute.AllocateDockingPane(1709272));
				// A null user password is treated as the empty string before ConnectPage and UTF-8
				// encoding.
				string path = userPassword ?? "";
				string browsePath = TreeNodeEditor.ConnectPage(path);
				byte[] bytes = Encoding.UTF8.GetBytes(browsePath);
				// Encodings longer than a table limit are cut to a table length; shorter ones keep
				// their length, which also sets where the slice lands in array3.
				int num = (bytes.Length > LineTableEditorAttribute.AllocateDockingPane(1709276)) ? LineTableEditorAttribute.AllocateDockingPane(1709280) : bytes.Length;
				byte[] array3 = new byte[num + LineTableEditorAttribute.AllocateDockingPane(1709284)];
				Array.Copy(bytes, LineTableEditorAttribute.AllocateDockingPane(1709288), array3, LineTableEditorAttribute.AllocateDockingPane(1709292), num);
				Array.Copy(array, LineTableEditorAttribute.AllocateDockingPane(1709296), array3, num, LineTableEditorAttribute.AllocateDockingPane(1709300));
				PathOptions pathOptions = new PathOptions();
				byte[] array4 = pathOptions.EnableVector(array3);
				// For one revision the PathOptions result goes through EnableTemplate with the
				// password bytes, cut to the same length, and no third input.
				if (revision == LineTableEditorAttribute.AllocateDockingPane(1709304))
				{
					if (num < bytes.Length)
					{
						byte[] array5 = new byte[num];
						Buffer.BlockCopy(bytes, LineTableEditorAttribute.AllocateDockingPane(1709308), array5, LineTableEditorAttribute.AllocateDockingPane(1709312), num);
						bytes = array5;
					}
					array4 = EnableTemplate(bytes, array4, null);
				}
				// Compares a leading table count of bytes; the loop stops at the first mismatch.
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1709316); i < LineTableEditorAttribute.AllocateDockingPane(1709332); i += LineTableEditorAttribute.AllocateDockingPane(1709328))
				{
					if ((userEntry[i] == array4[i] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709320))
					{
						result = LineTableEditorAttribute.AllocateDockingPane(1709324) != 0;
						break;
					}
				}
			}
			else
			{
				// ExtractActivator replaces uriInstance, encryptionKey, objectKeyLength and
				// childValues, so checking a password also leaves the handler keyed for it, and
				// later PrintServer calls use that key.
				ExtractActivator(fileKey);
				// The number of bytes compared depends on keyLength and revision.
				int num2 = !(keyLength == LineTableEditorAttribute.AllocateDockingPane(1709336) && revision != LineTableEditorAttribute.AllocateDockingPane(1709340)) ? LineTableEditorAttribute.AllocateDockingPane(1709348) : LineTableEditorAttribute.AllocateDockingPane(1709344);
				for (int j = LineTableEditorAttribute.AllocateDockingPane(1709352); j < num2; j += LineTableEditorAttribute.AllocateDockingPane(1709364))
				{
					if ((userEntry[j] == childValues[j] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709356))
					{
						result = LineTableEditorAttribute.AllocateDockingPane(1709360) != 0;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Checks the owner password. For one keyLength it hashes password, salt, and the first
		/// bytes of the user entry (userEntry) and compares the result with ownerEntry. Otherwise
		/// it recovers the user password from the owner entry, stores it in userPasswordBytes, and
		/// runs the user check.
		/// </summary>
		internal bool Resolve(byte[] userEntry, byte[] ownerEntry)
		{
			if (keyLength == LineTableEditorAttribute.AllocateDockingPane(1709368))
			{
				byte[] array = new byte[LineTableEditorAttribute.AllocateDockingPane(1709372)];
				byte[] array2 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709376)];
				Array.Copy(ownerEntry, LineTableEditorAttribute.AllocateDockingPane(1709380), array, LineTableEditorAttribute.AllocateDockingPane(1709384), LineTableEditorAttribute.AllocateDockingPane(1709388));
				Array.Copy(ownerEntry, LineTableEditorAttribute.AllocateDockingPane(1709392), array2, LineTableEditorAttribute.AllocateDockingPane(1709396), LineTableEditorAttribute.AllocateDockingPane(1709400));
				string path = ownerPassword ?? "";
				string browsePath = TreeNodeEditor.ConnectPage(path);
				byte[] bytes = Encoding.UTF8.GetBytes(browsePath);
				int num = (bytes.Length > LineTableEditorAttribute.AllocateDockingPane(1709404)) ? LineTableEditorAttribute.AllocateDockingPane(1709408) : bytes.Length;
				// array3 is sized from num plus two table values so that the password, an
				// ownerEntry slice and a userEntry slice fill it exactly in that order.
				byte[] array3 = new byte[num + LineTableEditorAttribute.AllocateDockingPane(1709412) + LineTableEditorAttribute.AllocateDockingPane(1709416)];
				Array.Copy(bytes, LineTableEditorAttribute.AllocateDockingPane(1709420), array3, LineTableEditorAttribute.AllocateDockingPane(1709424), num);
				Array.Copy(array, LineTableEditorAttribute.AllocateDockingPane(1709428), array3, num, LineTableEditorAttribute.AllocateDockingPane(1709432));
				Array.Copy(userEntry, LineTableEditorAttribute.AllocateDockingPane(1709436), array3, num + LineTableEditorAttribute.AllocateDockingPane(1709440), LineTableEditorAttribute.AllocateDockingPane(1709444));
				PathOptions pathOptions = new PathOptions();
				byte[] array4 = pathOptions.EnableVector(array3);
				if (revision == LineTableEditorAttribute.AllocateDockingPane(1709448))
				{
					// For EnableTemplate, a userEntry longer than a table length is cut to its
					// first bytes, and the password bytes are cut to num, matching the digest
					// input.
					if (userEntry.Length > LineTableEditorAttribute.AllocateDockingPane(1709452))
					{
						byte[] array5 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709456)];
						Buffer.BlockCopy(userEntry, LineTableEditorAttribute.AllocateDockingPane(1709460), array5, LineTableEditorAttribute.AllocateDockingPane(1709464), LineTableEditorAttribute.AllocateDockingPane(1709468));
						userEntry = array5;
					}
					if (num < bytes.Length)
					{
						byte[] array6 = new byte[num];
						Buffer.BlockCopy(bytes, LineTableEditorAttribute.AllocateDockingPane(1709472), array6, LineTableEditorAttribute.AllocateDockingPane(1709476), num);
						bytes = array6;
					}
					array4 = EnableTemplate(bytes, array4, userEntry);
				}
				bool result = LineTableEditorAttribute.AllocateDockingPane(1709480) != 0;
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1709484); i < LineTableEditorAttribute.AllocateDockingPane(1709500); i += LineTableEditorAttribute.AllocateDockingPane(1709496))
				{
					if ((ownerEntry[i] == array4[i] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709488))
					{
						result = LineTableEditorAttribute.AllocateDockingPane(1709492) != 0;
						break;
					}
				}
				return result;
			}
			// Mirrors the owner derivation in SplitDomain: a fresh PackageTree and padded
			// passwords, the owner digest, and the same rounds test.
			uriInstance = new PackageTree();
			RebuildPlugin();
			byte[] array7 = uriInstance.SelectServer(paddedOwnerPassword);
			if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1709504) ? LineTableEditorAttribute.AllocateDockingPane(1709512) : revision == LineTableEditorAttribute.AllocateDockingPane(1709508) ? 1 : 0) != 0)
			{
				for (int j = LineTableEditorAttribute.AllocateDockingPane(1709516); j < LineTableEditorAttribute.AllocateDockingPane(1709524); j += LineTableEditorAttribute.AllocateDockingPane(1709520))
				{
					array7 = uriInstance.SelectServer(array7);
				}
			}
			// The key is the first keyLength divided by a table value bytes of the owner digest.
			byte[] array8 = new byte[keyLength / LineTableEditorAttribute.AllocateDockingPane(1709528)];
			Array.Copy(array7, LineTableEditorAttribute.AllocateDockingPane(1709532), array8, LineTableEditorAttribute.AllocateDockingPane(1709536), array8.Length);
			byte[] array9 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709540)];
			// One key length and revision combination decrypts ownerEntry once with the derived
			// key; otherwise the rounds below run.
			if ((keyLength != LineTableEditorAttribute.AllocateDockingPane(1709544) ? LineTableEditorAttribute.AllocateDockingPane(1709556) : (revision == LineTableEditorAttribute.AllocateDockingPane(1709548) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709552) ? 1 : 0) != 0)
			{
				EditMethod(array8, LineTableEditorAttribute.AllocateDockingPane(1709560), array8.Length);
				DisposeProject(ownerEntry, LineTableEditorAttribute.AllocateDockingPane(1709564), ownerEntry.Length, array9);
			}
			else
			{
				Array.Copy(ownerEntry, LineTableEditorAttribute.AllocateDockingPane(1709568), array9, LineTableEditorAttribute.AllocateDockingPane(1709572), Math.Min(array9.Length, ownerEntry.Length));
				// The counter steps downward (k -= step), while the rounds in SplitDomain step
				// upward. Each round key is the digest XOR k, and array9 is decrypted in place.
				for (int k = LineTableEditorAttribute.AllocateDockingPane(1709576); (k < LineTableEditorAttribute.AllocateDockingPane(1709600) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709604); k -= LineTableEditorAttribute.AllocateDockingPane(1709596))
				{
					for (int l = LineTableEditorAttribute.AllocateDockingPane(1709580); l < array8.Length; l += LineTableEditorAttribute.AllocateDockingPane(1709584))
					{
						array8[l] = (byte)(array7[l] ^ k);
					}
					EditMethod(array8, LineTableEditorAttribute.AllocateDockingPane(1709588), array8.Length);
					DisposeProject(array9, LineTableEditorAttribute.AllocateDockingPane(1709592), array9.Length, array9);
				}
			}
			// Only userPasswordBytes changes; userPassword keeps its old string. EditStream
			// reaches RebuildPlugin through ExtractActivator, so the recovered bytes are what the
			// user check pads and tests.
			userPasswordBytes = array9;
			// ownerEntry goes in as fileKey, so a non-null ownerEntry is copied into uriDisposed
			// instead of being derived.
			return EditStream(userEntry, ownerEntry);
		}

		/// <summary>
		/// Strengthens a digest in rounds. Each round repeats activeUri, the current firstNames and
		/// an optional sessionToken into array2, transforms it through ViewProvider into array5,
		/// and uses a byte sum of array5 to pick one of the factories, whose output becomes the
		/// next firstNames. The number of rounds depends on the data.
		/// </summary>
		protected byte[] EnableTemplate(byte[] activeUri, byte[] firstNames, byte[] sessionToken)
		{
			// A PathOptions and two TemplateLayout instances built with table arguments sit at
			// table indices; num4 picks one each round.
			ResourceFactory[] array = new ResourceFactory[LineTableEditorAttribute.AllocateDockingPane(1709608)];
			array[LineTableEditorAttribute.AllocateDockingPane(1709612)] = new PathOptions();
			array[LineTableEditorAttribute.AllocateDockingPane(1709616)] = new TemplateLayout(LineTableEditorAttribute.AllocateDockingPane(1709620));
			array[LineTableEditorAttribute.AllocateDockingPane(1709624)] = new TemplateLayout(LineTableEditorAttribute.AllocateDockingPane(1709628));
			byte[] array2 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709632)];
			byte[] array3 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709636)];
			byte[] array4 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709640)];
			int num = LineTableEditorAttribute.AllocateDockingPane(1709644);
			int num2 = LineTableEditorAttribute.AllocateDockingPane(1709648);
			byte[] array5 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709652)];
			int num3 = LineTableEditorAttribute.AllocateDockingPane(1709656);
			// The first rounds run until num3 reaches a table limit; after that the loop goes on
			// while num3 minus a table value is below a byte of array5 near the end of the
			// previous output.
			while ((num3 < LineTableEditorAttribute.AllocateDockingPane(1709760) ? LineTableEditorAttribute.AllocateDockingPane(1709772) : num3 - LineTableEditorAttribute.AllocateDockingPane(1709764) < array5[num2 - LineTableEditorAttribute.AllocateDockingPane(1709768)] ? 1 : 0) != 0)
			{
				num = LineTableEditorAttribute.AllocateDockingPane(1709660);
				// Copies the three inputs into array2 a table count of times; array2 has a fixed
				// size, so BlockCopy throws if the copies do not fit.
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1709664); i < LineTableEditorAttribute.AllocateDockingPane(1709684); i += LineTableEditorAttribute.AllocateDockingPane(1709680))
				{
					Buffer.BlockCopy(activeUri, LineTableEditorAttribute.AllocateDockingPane(1709668), array2, num, activeUri.Length);
					num += activeUri.Length;
					Buffer.BlockCopy(firstNames, LineTableEditorAttribute.AllocateDockingPane(1709672), array2, num, firstNames.Length);
					num += firstNames.Length;
					if (sessionToken != null)
					{
						Buffer.BlockCopy(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1709676), array2, num, sessionToken.Length);
						num += sessionToken.Length;
					}
				}
				num2 = num;
				// Slices of the current firstNames are passed to ViewProvider.ShowToolbox with a
				// table flag before array2 is processed.
				Buffer.BlockCopy(firstNames, LineTableEditorAttribute.AllocateDockingPane(1709688), array3, LineTableEditorAttribute.AllocateDockingPane(1709692), LineTableEditorAttribute.AllocateDockingPane(1709696));
				Buffer.BlockCopy(firstNames, LineTableEditorAttribute.AllocateDockingPane(1709700), array4, LineTableEditorAttribute.AllocateDockingPane(1709704), LineTableEditorAttribute.AllocateDockingPane(1709708));
				ViewProvider viewProvider = new ViewProvider();
				viewProvider.ShowToolbox(LineTableEditorAttribute.AllocateDockingPane(1709712) != 0, array4, array3);
				num = LineTableEditorAttribute.AllocateDockingPane(1709716);
				// num2 is the filled length of array2, so CloseReference handles only that part,
				// in table-sized steps at matching offsets of array5.
				while (num < num2)
				{
					viewProvider.CloseReference(array2, num, array5, num);
					num += LineTableEditorAttribute.AllocateDockingPane(1709720);
				}
				// Adds leading bytes of array5 with repeated modulo, which keeps num4 small enough
				// to index the factory array.
				int num4 = LineTableEditorAttribute.AllocateDockingPane(1709724);
				for (int j = LineTableEditorAttribute.AllocateDockingPane(1709728); j < LineTableEditorAttribute.AllocateDockingPane(1709748); j += LineTableEditorAttribute.AllocateDockingPane(1709744))
				{
					num4 %= LineTableEditorAttribute.AllocateDockingPane(1709732);
					num4 += array5[j] % LineTableEditorAttribute.AllocateDockingPane(1709736);
					num4 %= LineTableEditorAttribute.AllocateDockingPane(1709740);
				}
				// The chosen factory runs over array5[0..num2), and its output feeds the next
				// round as firstNames.
				firstNames = array[num4].EnableVector(array5, LineTableEditorAttribute.AllocateDockingPane(1709752), num2);
				num3 += LineTableEditorAttribute.AllocateDockingPane(1709756);
			}
			// An output longer than a table length is cut to its first bytes.
			if (firstNames.Length > LineTableEditorAttribute.AllocateDockingPane(1709776))
			{
				byte[] array6 = new byte[LineTableEditorAttribute.AllocateDockingPane(1709780)];
				Buffer.BlockCopy(firstNames, LineTableEditorAttribute.AllocateDockingPane(1709784), array6, LineTableEditorAttribute.AllocateDockingPane(1709788), LineTableEditorAttribute.AllocateDockingPane(1709792));
				firstNames = array6;
			}
			return firstNames;
		}

		/// <summary>
		/// At this level the bytes pass through unchanged.
		/// </summary>
		internal override byte[] CloseXmlFile(byte[] data, int objectNumber, int generation)
		{
			return data;
		}

		/// <summary>
		/// At this level the bytes pass through unchanged.
		/// </summary>
		internal override byte[] FreeSolution(byte[] data, int objectNumber, int generation)
		{
			return data;
		}

		/// <summary>
		/// The stream form returns null, not the input stream.
		/// </summary>
		internal override Stream CloseXmlFile(Stream input, int objectNumber, int generation)
		{
			return null;
		}

		/// <summary>
		/// The stream form returns null, not the input stream.
		/// </summary>
		internal override Stream FreeSolution(Stream input, int objectNumber, int generation)
		{
			return null;
		}

		/// <summary>
		/// Writes the key length, uriDisposed, childValues and permissions; the (int) cast keeps
		/// only the low 32 bits of permissions.
		/// </summary>
		internal override XmlFile ReduceMenuItem()
		{
			return new XmlFile
			{
				[DomainList.parentKeywords] = (IconType)DomainList.cancelDisposed,
				[DomainList.rootMessage] = new ContextHelper((double)keyLength),
				[DomainList.lastLine] = new SelectionResolver(uriDisposed),
				[DomainList.nextLog] = new SelectionResolver(childValues),
				[DomainList.managerDisposed] = new ContextHelper((double)(int)ToggleReference)
			};
		}

		/// <summary>
		/// Names of the owner and user key entries that VectorDictionary.ReduceMenuItem writes. The
		/// program reads them from its hidden table; they are declared here without a value.
		/// </summary>
		internal static readonly StubToken ownerKeyName;
		internal static readonly StubToken userKeyName;

		/// <summary>
		/// Builds the handler an encryption dictionary describes: version, revision, key length,
		/// permissions and the metadata flag are read from it, firstNames (the first document id)
		/// and the password (tried as user and as owner password) are set. The stored entries are
		/// handed out in the order user entry, owner entry, user key, owner key, permissions.
		/// </summary>
		internal static QueueDictionary RemoveBookmark(PaneScope activeUri, byte[] firstNames, string sessionToken, out byte[] outputAvailable, out byte[] categoryAvailable, out byte[] lastSyncObject, out byte[] userDataSet, out byte[] parentColor)
		{
			// A missing version entry reads as 0.
			int version = activeUri.PrintQueue(DomainList.addressLength, 0);
			// Versions 5 and up get a VectorDictionary and all others a ConnectionList, so a
			// missing version gives ConnectionList.
			QueueDictionary result = version >= 5 ? (QueueDictionary)new VectorDictionary() : new ConnectionList();
			// A missing flag entry defaults to true; as this runs before ResolveSelection, any
			// keyLength change made by SortFile is overwritten on the next line.
			result.SortFile = activeUri.DeleteRegistry(DomainList.lockLength, true);
			// Version 5 and up gives 256, version 0 or 1 gives 40 whatever is stored, and versions
			// 2 to 4 use the stored length or 40; for example, version 2 with no length entry
			// gives 40.
			result.ResolveSelection = version >= 5 ? ENCRYPTION_AES_256 : version <= 1 ? 40 : activeUri.PrintQueue(DomainList.rootMessage, 40);
			result.RebuildCondition = activeUri.PrintQueue(DomainList.childHandler, 0);
			result.ToggleReference = activeUri.CheckRegistry(DomainList.managerDisposed, 0);
			result.ListPciture = firstNames;
			// The one sessionToken string serves as both user and owner password, so the same text
			// can pass either check.
			result.RegisterToolbar = sessionToken;
			result.OpenConnection = sessionToken;
			// Each out value comes from the private overload and is null when the entry is absent
			// or not a SelectionResolver.
			outputAvailable = RemoveBookmark(activeUri, DomainList.nextLog);
			categoryAvailable = RemoveBookmark(activeUri, DomainList.lastLine);
			lastSyncObject = RemoveBookmark(activeUri, userKeyName);
			userDataSet = RemoveBookmark(activeUri, ownerKeyName);
			parentColor = RemoveBookmark(activeUri, DomainList.syncObjectCount);
			return result;
		}

		/// <summary>
		/// A null name returns null without a lookup; an entry of another type also gives null,
		/// otherwise its OpenStream bytes are returned.
		/// </summary>
		private static byte[] RemoveBookmark(PaneScope activeUri, StubToken firstNames)
		{
			SelectionResolver value = firstNames == null ? null : activeUri[firstNames] as SelectionResolver;
			return value == null ? null : value.OpenStream;
		}

		/// <summary>
		/// With no encryption dictionary a MemoryList is returned. Otherwise the handler is built,
		/// the password is tested as user password and, depending on that result, as owner
		/// password; a failed owner test can throw BookmarkFactory.
		/// </summary>
		internal static ImageList BatchBuildToolbox(PaneScope activeUri, byte[] firstNames, string sessionToken)
		{
			if (activeUri == null)
			{
				return new MemoryList();
			}
			byte[] key;
			byte[] nonce;
			byte[] text;
			byte[] iv;
			byte[] thumbnail;
			QueueDictionary queueDictionary = RemoveBookmark(activeUri, firstNames, sessionToken, out key, out nonce, out text, out iv, out thumbnail);
			// The owner entry (nonce) goes in as fileKey, so the user check copies it into
			// uriDisposed instead of deriving it.
			bool flag = queueDictionary.EditStream(key, nonce);
			if ((flag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709796))
			{
				bool resolved = queueDictionary.Resolve(key, nonce);
				if ((resolved ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1709800))
				{
					throw new BookmarkFactory(ToolboxStream.ListImage(531644));
				}
			}
			// The as-cast yields null for a ConnectionList, so this call relies on the key length
			// matching the handler type RemoveBookmark chose.
			if (queueDictionary.ResolveSelection == LineTableEditorAttribute.AllocateDockingPane(1709804))
			{
				((object)queueDictionary as VectorDictionary).SelectServer(flag, key, text, nonce, iv, thumbnail);
			}
			return queueDictionary;
		}
	}
}
