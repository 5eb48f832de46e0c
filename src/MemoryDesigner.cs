/*
 * A ProcessSite whose data lives in two dictionary entries, one holding integer pairs and one
 * holding hex text. The pairs, read by DeleteConfig, mark stream ranges that ShowContext copies to
 * an output stream and EnableVector hands to LineAttribute. The hex text is turned into bytes and
 * parsed into SymbolTable trees, and RebuildBuilder walks the first tree to find a certificate and
 * a DomainOptions value. Both results are computed on first read and cached in the base class
 * fields.
 */
#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class MemoryDesigner : ProcessSite
    {
        #region MemoryDesigner Construction

        internal MemoryDesigner(PaneScope xmlNode)
        {
            this.PublishTreeNode = new DeviceService(xmlNode);
            this.PublishTreeNode.EditStub = true;
        }

        #endregion

        #region MemoryDesigner Properties
        public override X509Certificate2 FormatNetwork
        {
	        // The certificate is computed once and kept in firstNames, but a null result is not
	        // cached, so each read retries the whole parse. The field is written directly, so the
	        // base setter's update of OrderStream does not run.
	        get 
	        { 
                if (this.firstNames == null)
                {
                    SymbolTable[] symbols = this.EnableNetwork();
                    firstNames = FreeOutline(symbols);
                }
                return this.firstNames;
            }
        }

	    public override DomainOptions BuildAssembly
        {
            get
            {
                // Unlimited marks a value not yet known, so a parse that again yields Unlimited is
                // repeated on every read.
                if (this.sessionToken == DomainOptions.Unlimited)
                {
                    SymbolTable[] symbols = this.EnableNetwork();
                    sessionToken = ExtractActivator(symbols);
                }
                return this.sessionToken;
            }
        }

		public string CopyIcon()
		{
            // Returns the ExitPciture text of the ProcessHelper stored under sessionInitialized.
            // It returns null when that entry is missing or of another type.
            string data = null;
            object propertyValue = this.PublishTreeNode[DomainList.sessionInitialized];
            ProcessHelper helper = propertyValue as ProcessHelper;
            if (helper != null) data = helper.ExitPciture;
            return data;
		}

		public void ShowContext(Stream readStream, Stream writeStream)
		{
            // Values come in (start, count) pairs, and one 0x1000 buffer serves every copy. With
            // exactly two pairs, the text from CopyIcon is passed to IconFactory.ListImage with
            // the output stream between the two copied ranges. With any other even count, the
            // ranges are copied back to back. Example: {0, 100, 500, 200} copies bytes 0 to 99,
            // then the text, then bytes 500 to 699.
            long[] segmentData = this.DeleteConfig();
            byte[] buffer = new byte[0x1000];
            if (segmentData.Length == 4)
            {
                this.ExitMemory(readStream, segmentData[0], segmentData[1], writeStream, buffer);
                string symdict = this.CopyIcon();
                if (symdict != null) IconFactory.ListImage(writeStream, symdict);
                this.ExitMemory(readStream, segmentData[2], segmentData[3], writeStream, buffer);
            }
            else
            {
                for (int i = 0; i < segmentData.Length; i += 2)
                    this.ExitMemory(readStream, segmentData[i], segmentData[i + 1], writeStream, buffer);
            }
		}

		public byte[] EnableVector(Stream readStream)
		{
            long[] segmentData = this.DeleteConfig();
            LineAttribute reader = new LineAttribute(readStream, segmentData);
            return reader.FormatNetwork();
		}

		/// <summary>
		/// The signature bytes, read back from the hex text CopyIcon returns; only its hex digits
		/// count, two to a byte. Null when there is no text.
		/// </summary>
		private byte[] InsertActivator()
		{
			string text = this.CopyIcon();
			if (text == null) return null;
			// Example: "3A 0F 1" keeps the digits "3A0F1"; five digits give two bytes, 0x3A and
			// 0x0F, and the odd digit is dropped.
			System.Text.StringBuilder digits = new System.Text.StringBuilder();
			foreach (char c in text) if (Uri.IsHexDigit(c)) digits.Append(c);
			byte[] data = new byte[digits.Length / 2];
			for (int i = 0; i < data.Length; i++) data[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
			return data;
		}

		public SymbolTable[] EnableNetwork()
		{
			SymbolTable[] symbols = null;
            byte[] data = this.InsertActivator();
            if (data != null)
			{
				// The bytes are parsed from offset 0 into PartitionInfo segments, which
				// DisconnectFile turns into the SymbolTable list. Missing text gives a null array,
				// not an empty one.
				List<PartitionInfo> regionSegments = ConditionEventArgs.ConnectPage(data, 0);
                List<SymbolTable> symbolDictionaries = new List<SymbolTable>();
                ConditionEventArgs.DisconnectFile(regionSegments, symbolDictionaries);
				symbols = symbolDictionaries.ToArray();
			}
			return symbols;
		}

		/// <summary>
		/// Feeds the stream to the hash in 4096-byte reads and then reads the digest from
		/// hash.Hash. The read that brings the running total to the stream's Length goes through
		/// TransformFinalBlock; all earlier reads go through TransformBlock. Example: 10000 bytes
		/// go as blocks of 4096 and 4096, then a final 1808.
		/// </summary>
		private byte[] SplitDrive(LineAttribute fileAvailable, HashAlgorithm hash)
		{
			byte[] data = null;
			byte[] buffer = new byte[4096];
			int read;
			int offset = 0;
			while ( (read = fileAvailable.Read(buffer, 0, buffer.Length) ) > 0 )
			{
				offset += read;
				if (offset == fileAvailable.Length)
				{
					byte[] finalBlock = hash.TransformFinalBlock(buffer, 0, read);
				}
				else
				{
					int bytes = hash.TransformBlock(buffer, 0, read, buffer, 0);
				}
			}
			data = hash.Hash;
			return data;
		}

		private long[] DeleteConfig()
		{
            // Throws InvalidOperationException when the entry is missing, empty, or has an odd
            // number of values. The ints are widened to long for use as stream positions.
            object propertyValue = this.PublishTreeNode[DomainList.generatorHandle];
            ProjectCollection arrayList = propertyValue as ProjectCollection;
			if (arrayList == null)
			{
				throw new InvalidOperationException(@"no IconParams.");
			}
			int[] values = arrayList.EditMenuItem();
			if (values.Length == 0)
			{
				throw new InvalidOperationException(@"no sizes.");
			}
			if ((values.Length % 2) != 0)
			{
				throw new InvalidOperationException(@"sizes should contain pairs of values.");
			}
			long[] sizeSegment = new long[values.Length];
			for (int i = 0; i < sizeSegment.Length; ++i)
            {
                sizeSegment[i] = values[i];
            }
			return sizeSegment;
		}

		private void ExitMemory(Stream readStream, long symbolSize, long symbolOffset, Stream writeStream, byte[] writeData)
		{
			// The second argument is the start position and the third is the number of bytes still
			// to copy. Each read asks for at most that remainder, so once it reaches zero the read
			// returns 0 and the loop ends, as it also does at end of stream.
			readStream.Position = symbolSize;
			int readBytes;
            while ((readBytes = readStream.Read(writeData, 0, Math.Min((int)symbolOffset, writeData.Length))) > 0)
			{
				writeStream.Write(writeData, 0, readBytes);
                symbolOffset -= readBytes;
			}
		}

		private X509Certificate2 FreeOutline(SymbolTable[] symbols)
		{
			// Only the first SymbolTable is examined; if it is not a CommandTree, the shape check
			// fails and the result is null.
			if(symbols == null || symbols.Length == 0)
			{
				return null;
			}
            X509Certificate2 pageInfo = this.ResolveSelection(symbols[0] as CommandTree);
            return pageInfo;
		}

		/// <summary>
		/// Checks a fixed shape and returns null at the first mismatch. Item 0 must be an
		/// ActivatorEditor named "Activator", and item 1 a PcitureCollection with OrderStream at
		/// most 1. Its first item must be a non-empty CommandTree, passed out as tableTree even if
		/// a later check fails. That tree's last item must be a SymbolService of exactly three
		/// items, whose middle item must be a CommandTree of one or two items; that tree is
		/// returned.
		/// </summary>
		private CommandTree RebuildBuilder(CommandTree symbolTree, out CommandTree tableTree)
		{
			tableTree = null;
			if(symbolTree == null || symbolTree.Count == 0)
			{
				return null;
			}
            ActivatorEditor symbolDefinition = symbolTree[0] as ActivatorEditor;
            if (symbolDefinition == null)
			{
				return null;
			}
            if (symbolDefinition.FormatTreeNode != @"Activator")
			{
				return null;
			}
            PcitureCollection tableNode = symbolTree[1] as PcitureCollection;
			if (tableNode == null || tableNode.OrderStream > 1)
			{
				return null;
			}
            tableTree = tableNode[0] as CommandTree;
			if (tableTree == null || tableTree.Count < 1)
			{
				return null;
			}
            SymbolService pageEntry = tableTree[tableTree.Count - 1] as SymbolService;
            if (pageEntry == null || pageEntry.Count != 3)
			{
				return null;
			}
            CommandTree countRule = pageEntry[1] as CommandTree;
			if (!(countRule != null && countRule.Count >= 1) || countRule.Count > 2)
			{
				return null;
			}
            return countRule;
		}

		private X509Certificate2 ResolveSelection(CommandTree symbolTree)
		{
            X509Certificate2 pageInfo = null;
            CommandTree bytesNode;
            CommandTree variableTree = this.RebuildBuilder(symbolTree, out bytesNode);
            if (variableTree == null) return null;
            // When item 0 of the returned tree is a PcitureCollection, the result is null whatever
            // its OrderStream; only the other branch can yield a certificate.
            PcitureCollection inputNodes = variableTree[0] as PcitureCollection;
            if (inputNodes != null)
            {
                if (inputNodes.OrderStream > 0) return null;
            }
            else
            {
                CommandTree certificatesTree = variableTree[1] as CommandTree;
                if (certificatesTree == null || certificatesTree.Count != 1)
                {
                    return null;
                }
                IconTree certificateInfo = certificatesTree[0] as IconTree;
                if (certificateInfo == null) return null;
                // Looks for the first entry in bytesNode's leading collection whose nested
                // IconTree equals the single IconTree from item 1. The certificate is built from
                // that entry's EnablePage bytes. Entries of the wrong shape are skipped, and no
                // match gives null.
                PcitureCollection bytesOutputNodes = bytesNode[0] as PcitureCollection;
                if (bytesOutputNodes == null || bytesOutputNodes.OrderStream > 0)
                {
                    return null;
                }
                for (int i = 0; i < bytesOutputNodes.Count; ++i)
                {
                    CommandTree bytesEntryNode = bytesOutputNodes[i] as CommandTree;
                    if (bytesEntryNode == null || bytesEntryNode.Count <= 1) continue;
                    CommandTree encodedOctets = bytesEntryNode[1] as CommandTree;
                    if (encodedOctets == null) continue;
                    IconTree encryptedCertificateInfo = encodedOctets[0] as IconTree;
                    if (encryptedCertificateInfo == null) continue;
                    if (certificateInfo.Equals(encryptedCertificateInfo))
                    {
                        byte[] certificate = bytesEntryNode.EnablePage();
                        pageInfo = new X509Certificate2(certificate);
                        break;
                    }
                }
            }
            return pageInfo;
		}

		private DomainOptions ExtractActivator(SymbolTable[] symbols)
		{
			if (symbols == null || symbols.Length == 0)
			{
				return DomainOptions.Unlimited;
			}
            DomainOptions objectType = this.CloseXmlFile(symbols[0] as CommandTree);
			return objectType;
		}

		private DomainOptions CloseXmlFile(CommandTree symbolTree)
		{
            DomainOptions referencedType = DomainOptions.Unlimited;
            CommandTree bytesNode;
            CommandTree variableTree = this.RebuildBuilder(symbolTree, out bytesNode);
            if (variableTree == null) return DomainOptions.Unlimited;
            CommandTree certificatesTree = variableTree[1] as CommandTree;
            if (certificatesTree == null || certificatesTree.Count != 1)
            {
                return referencedType;
            }
            ActivatorEditor certificateInfo = certificatesTree[0] as ActivatorEditor;
            if (certificateInfo == null) return referencedType;
            // Only the four listed names are mapped. Any other name, like every failed shape check
            // above, leaves the result at Unlimited.
            switch (certificateInfo.FormatTreeNode)
            {
                case @"ModelAvailable":
                    referencedType = DomainOptions.ModelAvailable;
                    break;
                case @"ObjectAvailable":
                    referencedType = DomainOptions.ObjectAvailable;
                    break;
                case @"CertificateAvailable":
                    referencedType = DomainOptions.CertificateAvailable;
                    break;
                case @"LineAvailable":
                    referencedType = DomainOptions.LineAvailable;
                    break;
            }
            return referencedType;
		}
        #endregion
	}
}
