/*
 * Turns a batch of requested tiles into the set to keep, reusing instances from a
 * DirectoryProvider cache and handing the rest to a ConfigEditor worker. AttachToolbar looks each
 * request up in the cache, passes flagged hits straight through, and gathers those the ServerStack
 * reports as new into one NetworkSettings job covering their joint bounding box. The worker calls
 * back through three events: FormatTreeNode resets a job's tiles and has their editor replace
 * options, CloseReference has the editor drop the job and returns its tiles to the cache, and
 * OrderStream notifies the flyout. Dispose waits on the worker before emptying the cache.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class XmlFileSettings : IDisposable
    {
        uint batchNumber;
        TreeNodeContext flyout;
        ConfigEditor worker;
        int[] buffer;
        DirectoryProvider cache;
        internal XmlFileSettings(TreeNodeContext flyout)
        {
            this.flyout = flyout;
            cache = new DirectoryProvider();
            worker = new ConfigEditor(this);
            worker.generatorMap += FormatTreeNode;
            worker.nodeToken += CloseReference;
            worker.activeFilter += OrderStream;

            // Each job gets the next number via batchNumber++; being uint, it wraps instead of
            // overflowing.
            batchNumber = (uint)ServerAttribute.outputAvailable;
        }

        internal TreeNodeContext BuildAssembly { get => flyout; }
        internal DirectoryProvider AllocateSymbol { get => cache; }
        internal BuilderTable ShowToolbox { get => worker.OpenDockingPane; set => worker.OpenDockingPane = value; }

        internal bool PublishTreeNode => worker.CopyIcon;

        internal Dictionary<long, MenuItemAttribute> AttachToolbar(Dictionary<long, MenuItemAttribute> fTemp, 
        ServerStack itmBeg, int pxScale, double modelOffX, double modelOffY)
        {
            Dictionary<long, MenuItemAttribute> fNew = new Dictionary<long, MenuItemAttribute>();
            List<MenuItemAttribute> missingTe = new List<MenuItemAttribute>();

            foreach (KeyValuePair<long, MenuItemAttribute> kpvPair in fTemp)
            {
                // A hit with matching key and EnableNetwork is removed from the cache and returned
                // as is; otherwise the request or a recycled cached tile comes back with
                // OrderEditor cleared.
                MenuItemAttribute teIn = cache.PublishTreeNode(kpvPair.Value);

                // Only tiles flagged by BuildSymbol skip the ServerStack check, and they keep the
                // incoming key.
                if (teIn.OrderEditor == true) 
                {
                    fNew.Add(kpvPair.Key, teIn);
                    continue;
                }

                // Only items the ServerStack reports as new join the job; the rest are kept
                // unchanged.
                if (itmBeg.DisconnectFile(kpvPair.Value) == true)//new
                {
                    missingTe.Add(teIn);
                    teIn.EditIcon();
                    itmBeg.AllocateDockingPane(teIn);
                }

                // Dictionary.Add throws ArgumentException if two tiles share a key.
                fNew.Add(teIn.SplitDrive, teIn);
            }

            if (missingTe.Count > 0)
            {
                // Only the first missing tile's EnableVector picks the path; if it is neither
                // ClientStream nor ActivityDesigner, dx12T is null and reading RebuildStore
                // throws.
                ClientStream tmpAct = missingTe[0].EnableVector as ClientStream;

                if (tmpAct != null)
                    tmpAct.SplitIcon();

                //now collect Act properties in an array
                int[] actPropT = Reduce(missingTe);
                SelectionDesigner dx12Act = null;
                FormLayout mdlCon = null;//mdlCon is NOT too be messed with, it's only a copy of existing!

                if (tmpAct != null) //dx11 processing
                {
                    dx12Act = flyout.LoadAction.CopyIcon(flyout, tmpAct.LoadDirectory.PublishTreeNode);
                    mdlCon = dx12Act.FormatNetwork;
                }
                else
                {
                    ActivityDesigner dx12T = missingTe[0].EnableVector as ActivityDesigner;
                    PackageResolver actGrp = dx12T.RebuildStore.RebuildCondition.PublishTreeNode;
                    GroupList actPane = dx12T.RebuildStore.LoadDirectory;
                    int actInd = actGrp.IncreaseAssistant.IndexOf(actPane);
                    
                    // ToggleReference asks once for InsertActivator on the single pane; clearing
                    // it sends later batches through CopyIcon for the whole group.
                    if (dx12T.RebuildStore.ToggleReference)
                    {
                        dx12Act = flyout.LoadAction.InsertActivator(flyout, actPane);
                        dx12T.RebuildStore.ToggleReference = false;
                    }
                    else
                    {
                        dx12Act = flyout.LoadAction.CopyIcon(flyout, actGrp);
                    }
                    
                    // Two entries per pane, pxScale picks one: actInd 3 with pxScale 1 reads index
                    // 7.
                    mdlCon = dx12Act.BuildAssembly[2 * actInd + pxScale];
                }
                //new Dx11 (downloaded), must create a new Dx12 counterpart
                buffer = EnablePage(actPropT);

                NetworkSettings addTe = new NetworkSettings(flyout.ExitToolbar, missingTe,actPropT, modelOffX, modelOffY, dx12Act, mdlCon,buffer)
                {
                    OpenDockingPane = pxScale,
                    BuildSymbol = batchNumber++
                };

                // The worker receives a GroupTree holding the flyout's current values alongside
                // the job.
                worker.InsertActivator(addTe, new TreeNodeContext.GroupTree(flyout.EditContext, flyout.GenerateAssistant,
                    flyout.JoinMenuItem,flyout.FreeConfig));
            }
            return fNew;
        }

        void CloseReference(object toDelete)
        {//This is the step that actually deletes Dx12 Act objects made by NetworkSettings
            NetworkSettings dx12Calls = (NetworkSettings)toDelete;
            dx12Calls.OrderStream[0].EnableVector.ReduceComponent(dx12Calls.OrderStream, dx12Calls.OpenDockingPane);
            // Tiles go back into the cache, each replacing any entry under its key, so later
            // lookups can reuse them.
            cache.AllocateSymbol(dx12Calls.OrderStream);
        }

        void FormatTreeNode(object toDo)
        {
            NetworkSettings dx12Cals = (NetworkSettings)toDo;

            foreach (MenuItemAttribute teIn in dx12Cals.OrderStream)
            {
                // Cleared so these tiles aren't passed straight through on a later lookup.
                teIn.OrderEditor = false;
                teIn.ReplaceOptions = false;
            }

            dx12Cals.OrderStream[0].EnableVector.ReplaceOptions(dx12Cals.OrderStream, true, dx12Cals.OpenDockingPane);
        }

        void OrderStream(object toExit)
        {
            flyout.PublishActivator();
        }

        //remove from Teh.Teset
        internal void BuildSymbol(int inf)
        {
            // Flags cached tiles whose FreeOutline equals inf; the next AttachToolbar keeps them
            // unchanged.
            cache.AttachToolbar(inf);
        }

        internal void DisablePage()
        {
            cache.CloseReference();
        }

        /// <summary>
        /// Bounding box over the tiles: two tiles at x 0 and 256, each 256 wide, give minX 0 and
        /// maxX 512; slots 4 and 5 stay 0, and the method runs only with a non-empty list.
        /// </summary>
        int[] Reduce(List<MenuItemAttribute> missTes)
        {
            int minX = int.MaxValue;
            int minY = int.MaxValue;
            int maxX = -int.MaxValue;
            int maxY = -int.MaxValue;

            foreach (MenuItemAttribute teIn in missTes)
            {
                if (teIn.CloseXmlFile < minX)
                    minX = teIn.CloseXmlFile;
                if (teIn.FreeSolution < minY)
                    minY = teIn.FreeSolution;
                if (teIn.CloseXmlFile + teIn.TestRegistry > maxX)
                    maxX = teIn.CloseXmlFile + teIn.TestRegistry;
                if (teIn.FreeSolution + teIn.ReduceVector > maxY)
                    maxY = teIn.FreeSolution + teIn.ReduceVector;
            }

            int[] fPropT = new int[6];
            fPropT[0] = minX;
            fPropT[1] = minY;
            fPropT[2] = maxX;
            fPropT[3] = maxY;

            return fPropT;
        }

        internal int[] EnablePage(int[] fPropT)
        {
            int wp = fPropT[2] - fPropT[0];
            int hp = fPropT[3] - fPropT[1];
            // A box of 0..512 by 0..256 needs 513 * 257 = 131841 ints; a smaller request reuses
            // the larger array.
            if (buffer == null || buffer.Length < (wp + 1) * (hp + 1))
            {
                buffer = new int[(wp + 1) * (hp + 1)];
            }
            return buffer;
        }

        public void Dispose()
        {
            // worker.ShowContext receives the event and Wait blocks until it is set, so handlers
            // are detached and the cache disposed only after that.
            ManualResetEventSlim mres = new ManualResetEventSlim(false);
            worker.ShowContext(mres);
            mres.Wait();
            mres.Dispose();

            worker.generatorMap -= FormatTreeNode;
            worker.nodeToken -= CloseReference;
            worker = null; //do not delete Teset objects, they are just references!
            cache.Dispose();
        }
    }
}
