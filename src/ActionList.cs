/*
 * Holds a piece of text in lastSyncObject and turns it into layout and output objects, using the
 * measuring and encoding helpers of userDataSet. The trim methods replace the stored text.
 * AttachToolbar measures it, and CloseReference breaks it into lines wrapped as SolutionAttribute
 * items. FormatTreeNode encodes it into bytes written to a stream, and OrderStream splits it into
 * child ActionList pieces that share the same userDataSet. Every child is built through the same
 * constructor, so each starts with the outputAvailable value set there.
 */
namespace IXVAVIK.Applications.PDFXplorer {
	using System;
	
    internal class ActionList : DialogSet
    {
        /// <summary>
        /// Passes the text and helper table to DialogSet, then sets outputAvailable to a
        /// ConditionCollection value cast from a numeric constant.
        /// </summary>
        internal ActionList(string activeUri, PluginTable firstNames) :
                base(activeUri, firstNames)
        {
            this.outputAvailable = ((ConditionCollection)(LineTableEditorAttribute.AllocateDockingPane(1456367)));
        }
        
		/// <summary>
		/// Removes any leading run of the given characters. The string is replaced, so later
		/// measurements and splits see the shortened text.
		/// </summary>
		internal override void ShowToolbox(char[] activeUri)
        {
            this.lastSyncObject = this.lastSyncObject.TrimStart(activeUri);
        }
        
		/// <summary>
		/// Removes any trailing run of the given characters, replacing the stored string just as
		/// ShowToolbox does.
		/// </summary>
		internal override void PublishTreeNode(char[] activeUri)
        {
            this.lastSyncObject = this.lastSyncObject.TrimEnd(activeUri);
        }
        
		/// <summary>
		/// Measures the whole stored text with userDataSet.ReduceVector.
		/// </summary>
		internal override double AttachToolbar(bool activeUri)
        {
            return this.userDataSet.ReduceVector(this.lastSyncObject);
        }
        
		/// <summary>
		/// Lays the text out as lines. It validates the options, lets ComponentQueue.FormatNetwork
		/// split lastSyncObject using userDataSet and those options, and wraps each line together
		/// with its own measurement.
		/// </summary>
		internal override PcitureOptions CloseReference(CommandType activeUri)
        {
            if ((activeUri == null))
            {
                throw new System.ArgumentNullException("master");
            }
            // Rejects options whose EnablePage falls on the wrong side of a fixed limit, as
            // decided by comparing the comparison result with a second constant; the exception
            // names the parameter master.
            if (((!(activeUri.EnablePage <= LineTableEditorAttribute.BuildAssembly(1456247)) ? 1 : 0) 
                        == LineTableEditorAttribute.AllocateDockingPane(1456255)))
            {
                throw new System.ArgumentOutOfRangeException("master");
            }
            System.Collections.Generic.List<SolutionAttribute> result = new System.Collections.Generic.List<SolutionAttribute>();
            System.Collections.Generic.List<string> lines = ComponentQueue.FormatNetwork(this.lastSyncObject, this.userDataSet, activeUri);
            // Walks the returned lines in order, so the SolutionAttribute list keeps their
            // sequence.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1456259); (i < lines.Count); i = (i + LineTableEditorAttribute.AllocateDockingPane(1456279)))
            {
                // Each line gets a ProcessLayout made from two fixed values, the value
                // ReduceVector reports for that line alone, and userDataSet.ExitMemory.
                SolutionAttribute stuff = new XmlFileResolver(lines[i], this.userDataSet, new ProcessLayout(LineTableEditorAttribute.BuildAssembly(1456263), LineTableEditorAttribute.BuildAssembly(1456271), this.userDataSet.ReduceVector(lines[i]), this.userDataSet.ExitMemory));
                result.Add(stuff);
            }
            return new PcitureOptions(result);
        }
        
		/// <summary>
		/// Encodes the text and writes it to the stream, then returns a flag taken from a constant.
		/// </summary>
		internal override bool FormatTreeNode(System.IO.Stream activeUri, byte[] firstNames, 
                byte[] sessionToken, double outputAvailable)
        {
            byte[] outputBuffer = null;
            // TrimEnd with an empty array strips trailing white space, so the encoded text never
            // ends in blanks; lastSyncObject itself is left unchanged.
            string updateList = this.lastSyncObject.TrimEnd(new char[0]);
            // Above a fixed threshold the numeric size is passed on to ExtractActivator; otherwise
            // ResolveSelection encodes without it. Both use userDataSet.CloseXmlFile.
            if ((outputAvailable > LineTableEditorAttribute.BuildAssembly(1456283)))
            {
                outputBuffer = this.userDataSet.ExtractActivator(updateList, outputAvailable, this.userDataSet.CloseXmlFile);
            }
            else
            {
                outputBuffer = this.userDataSet.ResolveSelection(updateList, this.userDataSet.CloseXmlFile);
            }
            // The byte buffer and the stream are handed together to
            // ClientEventArgs.ToggleReference.
            ClientEventArgs.ToggleReference(activeUri, outputBuffer);
            return LineTableEditorAttribute.AllocateDockingPane(1456291) != 0;
        }
        
        /// <summary>
        /// Splits the text into child ActionList objects. Each run of ordinary characters becomes
        /// one child, and each character matching either of two special codes starts a child of its
        /// own, with DisablePage telling the kinds apart.
        /// </summary>
        internal override System.Collections.Generic.List<DialogSet> OrderStream()
        {
            System.Collections.Generic.List<DialogSet> result = new System.Collections.Generic.List<DialogSet>();
            ActionList higherClass;
            // start marks where the current run of ordinary characters began, and numOfLines
            // counts its length; a count at its reset value means no run is open.
            int start = LineTableEditorAttribute.AllocateDockingPane(1456295);
            int numOfLines = LineTableEditorAttribute.AllocateDockingPane(1456299);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1456303); (i < this.lastSyncObject.Length); i = (i + LineTableEditorAttribute.AllocateDockingPane(1456355)))
            {
                // When the character equals the first special code, the test is a fixed flag;
                // otherwise the character is compared with the second code.
                if (((this.lastSyncObject[i] == LineTableEditorAttribute.AllocateDockingPane(1456307)) 
                            ? (LineTableEditorAttribute.AllocateDockingPane(1456315) != 0) 
                            : (this.lastSyncObject[i] == LineTableEditorAttribute.AllocateDockingPane(1456311))))
                {
                    // A pending run is flushed before the special piece, so the children stay in
                    // text order.
                    if ((numOfLines > LineTableEditorAttribute.AllocateDockingPane(1456319)))
                    {
                        higherClass = new ActionList(this.lastSyncObject.Substring(start, numOfLines), this.userDataSet);
                        higherClass.DisablePage = ((ConditionCollection)(LineTableEditorAttribute.AllocateDockingPane(1456323)));
                        result.Add(higherClass);
                        numOfLines = LineTableEditorAttribute.AllocateDockingPane(1456327);
                    }
                    // The special piece is cut at position i with a fixed length, and its
                    // DisablePage depends on which code it matched.
                    higherClass = new ActionList(this.lastSyncObject.Substring(i, LineTableEditorAttribute.AllocateDockingPane(1456331)), this.userDataSet);
                    higherClass.DisablePage = ((this.lastSyncObject[i] != LineTableEditorAttribute.AllocateDockingPane(1456335)))? ((ConditionCollection)(LineTableEditorAttribute.AllocateDockingPane(1456339))) :
                            ((ConditionCollection)(LineTableEditorAttribute.AllocateDockingPane(1456343)));
                    result.Add(higherClass);
                }
                else
                {
                    // The first ordinary character after a reset records where the new run starts.
                    if ((numOfLines == LineTableEditorAttribute.AllocateDockingPane(1456347)))
                    {
                        start = i;
                    }
                    numOfLines = (numOfLines + LineTableEditorAttribute.AllocateDockingPane(1456351));
                }
            }
            // Flushes a run that reaches the end of the text, which the loop alone would not emit.
            if ((numOfLines > LineTableEditorAttribute.AllocateDockingPane(1456359)))
            {
                higherClass = new ActionList(this.lastSyncObject.Substring(start, numOfLines), this.userDataSet);
                higherClass.DisablePage = ((ConditionCollection)(LineTableEditorAttribute.AllocateDockingPane(1456363)));
                result.Add(higherClass);
            }
            return result;
        }
    }
}
