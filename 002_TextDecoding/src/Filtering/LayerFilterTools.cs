/*
 * Builds an AutoCAD SelectionFilter that combines a layout-name condition with layer-name
 * conditions chosen from plot settings in App.Registry.PlotSettings2. A builder resets the shared
 * FilterCount and then appends TypedValue entries one at a time through AddFilterPair. That call
 * runs down a chain of RelayFilterPair forwarders to AppendFilterValue05, which grows the static
 * FilterValues array by one slot per call. Layer names come from a read-only scan of the active
 * drawing's layer table, reached through the RelayLayerNameQuery chain. Operator strings come from
 * DecodeLiteral methods that turn byte arrays into text with several encodings. Every
 * RelayFilterBuild forwarder ends at BuildLayerSelection01, and because the entries live in static
 * fields, one build must finish before the next one starts.
 */
namespace Filtering
{
    /// <summary>
    /// All members are static and share FilterValues and FilterCount, so the class holds one filter
    /// under construction at a time. The attribute names ActivationLicenseProvider as the provider
    /// that LicenseManager consults when the static constructor validates this type.
    /// </summary>
    [global::System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
    public class LayerFilterTools
    {

        /// <summary>
        /// Runs once, before the first use of any static member. When the provider grants no
        /// license, Validate throws LicenseException and the type fails to initialize, so every
        /// later call into the class throws TypeInitializationException.
        /// </summary>
        static LayerFilterTools()
        {
            // Validate reads the LicenseProviderAttribute of this class.
            global::System.ComponentModel.LicenseManager.Validate(typeof(LayerFilterTools));
        }

        /// <summary>
        /// Holds the entries of the build in progress. Each AppendFilterValue method resizes it to
        /// FilterCount + 1, so its length always equals the number of entries appended since the
        /// last reset. A shorter build therefore truncates whatever a longer earlier build left
        /// behind. It starts out null.
        /// </summary>
        public static global::Autodesk.AutoCAD.DatabaseServices.TypedValue[] FilterValues;
        /// <summary>
        /// Despite the name, this is the index of the last entry written, not a count. A builder
        /// sets it to -1, so the first append writes slot 0, and after n appends it holds n - 1.
        /// Before any build it keeps the static default of 0.
        /// </summary>
        public static int FilterCount;

        /// <summary>
        /// Link 24 of 52 on the chain from RelayLayerNameQuery43 to ScanLayerNamesByState03. Every
        /// RelayLayerNameQuery method is on that one chain, and each passes the four flags and the
        /// result through unchanged.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery01(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery20(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Appends one entry. FilterCount is raised first, the array is resized to FilterCount + 1,
        /// and a new TypedValue carrying the DxfCode as its integer group code goes into the last
        /// slot. Starting from -1 and a null array, one call leaves FilterCount at 0 with one slot,
        /// and a second leaves 1 with two slots. AppendFilterValue01 to 11 have identical bodies.
        /// </summary>
        public static void AppendFilterValue01(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            // Raising the index before the resize keeps the slot index and the new length exactly
            // one apart, so the write at FilterCount always lands in the final slot.
            FilterCount++;
            // Array.Resize copies the existing entries into a new array of the requested size. It
            // creates one when FilterValues is null and drops trailing entries when the new size
            // is smaller, which is how a reset to -1 discards an earlier, longer build.
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            // SetValue is the untyped Array setter; it boxes the TypedValue and stores it at index
            // FilterCount, the slot the resize just made the last one.
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 32 of the 52-link RelayFilterBuild chain. Every RelayFilterBuild method is on that
        /// chain, and its last link, RelayFilterBuild10, calls BuildLayerSelection01, so each one
        /// returns that builder's filter.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild01(global::System.String layoutName)
        {
            return RelayFilterBuild43(layoutName);
        }

        /// <summary>
        /// Link 41 of 51 on the path from AddFilterPair to AppendFilterValue05, so one call here
        /// appends exactly one entry.
        /// </summary>
        public static void RelayFilterPair01(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair11(code, value);
        }

        /// <summary>
        /// Link 23 of 52 on the layer-name chain; the flags pass through unchanged.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery02(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery01(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 43 of 52 on the layer-name chain that ends at ScanLayerNamesByState03.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery03(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery18(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Collects the names of layers in the active drawing whose state matches any requested
        /// flag. A layer is taken when it is off and includeOff is set, frozen and includeFrozen is
        /// set, locked and includeLocked is set, or not plottable and includeNoPlot is set.
        /// Example: with only includeLocked true, an unlocked frozen layer is skipped and a locked
        /// one is returned. The result is null, not an empty array, when nothing matches, and that
        /// includes the case where all four flags are false.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState01(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            // Starts as null and grows one slot per match, so callers must test for null rather
            // than for a length of zero.
            System.String[] names = null;
            // Index of the last name stored; -1 means nothing has been collected yet.
            int index = -1;

            // MdiActiveDocument is the drawing that currently has focus, so the scan reads that
            // drawing's database and no other open drawing.
            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            // Every object is opened only for read, and the transaction is disposed at the end of
            // the using block without Commit, so the drawing is left unchanged.
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                // Enumerating the read-only layer table yields one ObjectId per layer record, and
                // the names come out in that enumeration order.
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    // The four tests are joined by OR, so one matching state is enough. A layer
                    // that is both off and locked is still added only once, because each layer
                    // record is tested a single time.
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        // Resizing on every match copies the array each time, but it keeps the
                        // length equal to index + 1, so the returned array has no empty slots.
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            // Null when no layer matched; otherwise one name per matching layer.
            return names;
        }

        /// <summary>
        /// Link 15 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair02(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair15(code, value);
        }

        /// <summary>
        /// Link 21 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery04(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery33(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 51 of 52 on the layer-name chain; the next link, RelayLayerNameQuery38, calls
        /// ScanLayerNamesByState03.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery05(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery38(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 51 of 52 on the RelayFilterBuild chain; RelayFilterBuild10 is the step just before
        /// BuildLayerSelection01.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild02(global::System.String layoutName)
        {
            return RelayFilterBuild10(layoutName);
        }

        /// <summary>
        /// Same append as AppendFilterValue01: raise FilterCount, resize to FilterCount + 1, and
        /// store the TypedValue in the last slot.
        /// </summary>
        public static void AppendFilterValue02(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Same read-only scan as ScanLayerNamesByState01: one name for each layer matching any
        /// enabled state flag, and null when none match.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState02(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    // Example: a frozen, plottable layer with includeFrozen false and
                    // includeNoPlot true fails all four tests and is skipped.
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Builds the filter that every RelayFilterBuild method ends up returning. Entries go in a
        /// fixed order: a leading operator, an optional operator-wrapped group of LayerName entries
        /// from PlotSettings2.PlotStyleNames, three entries per layer found by the scan, then the
        /// escaped layout name and a trailing operator. Example: two style names and one matched
        /// layer give 1 + (1 + 2 + 1) + 3 + 2 = 10 entries, and FilterCount ends at 9. With
        /// PlotStyleNames null and PlotOptions 0, the filter has three entries.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection01(global::System.String layoutName)
        {
            // Stays null unless PlotOptions is non-zero and the scan matches at least one layer;
            // the guard further down checks for this.
            System.String[] excludedLayers = null;
            System.Int32 i;
            // The whole layer part, including the FilterCount reset, runs only when
            // StringTable.IsFeatureEnabled(9780) returns false. The layout-name entry and the
            // trailing operator after the branch are appended either way.
            if (global::Support.StringTable.IsFeatureEnabled(9780)) { }
            else
            {
                // Resetting the index makes the first AddFilterPair write slot 0 and truncates the
                // array to this build's entries.
                FilterCount = -1;

                // The operator strings in this builder come from DecodeLiteral01 to 06. AutoCAD
                // reads operator entries as nested groups, so they must keep this order and this
                // pairing with the calls below.
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral01());
                // When PlotStyleNames is null, neither the group nor its LayerName entries are
                // added. A non-null empty array still adds the two operator entries, with nothing
                // between them.
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral02());

                    // Each name becomes its own LayerName entry, group code 8, in array order.
                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    // This operator entry is paired with the one added at the start of this block,
                    // so both are present or both absent.
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral03());
                }

                // PlotOptions is read as a bit set. A value of 0 skips the layer scan entirely and
                // leaves excludedLayers null.
                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    // Each low bit becomes one flag: 1 for off, 2 for frozen, 4 for locked and 8
                    // for not plottable. Example: PlotOptions 5 gives 5 & 1 = 1 (true), 5 & 2 = 0,
                    // 5 & 4 = 4 (true) and 5 & 8 = 0, so off and locked layers are collected. A
                    // value of 16 passes the non-zero test but sets no flag, so the scan returns
                    // null.
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                // A null result from the scan, or no scan at all, adds no per-layer entries.
                if (excludedLayers != null)
                {
                    // Each layer gets three entries: an operator, the layer name, and another
                    // operator, so every name sits inside its own operator pair.
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral04());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral05());
                    }
                }

            }

            // The layout name is passed through ValueEncoder.EscapeWildcards before it becomes the
            // LayoutName (group code 410) value. It is appended after all layer entries, so it
            // sits between the first entry and the final one.
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            // The trailing operator entry; it is appended even when the gated branch above was
            // skipped.
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral06());
            // The filter is built from the whole array. The resize in each append keeps its length
            // at FilterCount + 1, so no slot is left unset.
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection01. Sixteen bytes decoded as little-endian
        /// UTF-32, four bytes per character, give a four-character string.
        /// </summary>
        public static global::System.String DecodeLiteral01()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9784)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 65;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 78;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 68;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection01. UTF-7 can pack characters
        /// into base64 runs, so the character count need not match the seven bytes.
        /// </summary>
        public static global::System.String DecodeLiteral02()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 79;
            bytes[6] = 82;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection01. Each of the three bytes is
        /// below 128, so UTF-8 yields one character per byte, three characters in all.
        /// </summary>
        public static global::System.String DecodeLiteral03()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Operator placed before each scanned layer name in BuildLayerSelection01; sixteen UTF-32
        /// bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral04()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9788)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 78;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 79;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 84;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Operator placed after each scanned layer name in BuildLayerSelection01, decoded from
        /// eight bytes with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral05()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 79;
            bytes[2] = 84;
            bytes[3] = 43;
            bytes[4] = 65;
            bytes[5] = 68;
            bytes[6] = 52;
            bytes[7] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection01; sixteen UTF-32 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral06()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9792)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 65;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 78;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 68;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 62;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Link 3 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair03(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair36(code, value);
        }

        /// <summary>
        /// Link 37 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery06(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery22(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 15 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery07(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery19(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Same append as AppendFilterValue01; the new entry always lands at index FilterCount.
        /// </summary>
        public static void AppendFilterValue03(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 5 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild03(global::System.String layoutName)
        {
            return RelayFilterBuild45(layoutName);
        }

        /// <summary>
        /// Link 41 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery08(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery25(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 46 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild04(global::System.String layoutName)
        {
            return RelayFilterBuild37(layoutName);
        }

        /// <summary>
        /// Link 4 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair04(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair43(code, value);
        }

        /// <summary>
        /// Link 14 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery09(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery07(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 4 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild05(global::System.String layoutName)
        {
            return RelayFilterBuild03(layoutName);
        }

        /// <summary>
        /// Link 12 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild06(global::System.String layoutName)
        {
            return RelayFilterBuild40(layoutName);
        }

        /// <summary>
        /// Link 40 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery10(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery08(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 1 of 51, the first step after AddFilterPair on the way to AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair05(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair03(code, value);
        }

        /// <summary>
        /// Link 32 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery11(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery15(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 11 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery12(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery42(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 41 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild07(global::System.String layoutName)
        {
            return RelayFilterBuild22(layoutName);
        }

        /// <summary>
        /// Link 37 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild08(global::System.String layoutName)
        {
            return RelayFilterBuild36(layoutName);
        }

        /// <summary>
        /// Link 50 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery13(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery05(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9796). It takes its operator strings from DecodeLiteral07
        /// to 12, several of which decode through code pages chosen by StringTable.GetCodePage.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection02(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9796)) { }
            else
            {
                // Resetting the index here truncates the shared array to this build's entries,
                // just as in BuildLayerSelection01.
                FilterCount = -1;

                // The operators come from DecodeLiteral07 (leading), 08 and 09 (around the style
                // names), 10 and 11 (around each layer) and 12 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral07());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral08());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral09());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    // The bit tests follow the same mapping as BuildLayerSelection01: 1 off, 2
                    // frozen, 4 locked, 8 not plottable.
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral10());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral11());
                    }
                }

            }

            // The layout-name entry is appended outside the gated branch, so it is always present.
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral12());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection02; sixteen UTF-32 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral07()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9800)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 65;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 78;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 68;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection02; three UTF-8 bytes below 128
        /// make three characters.
        /// </summary>
        public static global::System.String DecodeLiteral08()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 60;
            bytes[1] = 79;
            bytes[2] = 82;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection02. The six bytes are decoded with
        /// the code page that StringTable.GetCodePage(0) returns, so the text depends on that page,
        /// and GetEncoding throws when the number names no code page the runtime supports.
        /// </summary>
        public static global::System.String DecodeLiteral09()
        {
            System.Byte[] bytes = new System.Byte[6];
            bytes[0] = 79;
            bytes[1] = 0;
            bytes[2] = 82;
            bytes[3] = 0;
            bytes[4] = 62;
            bytes[5] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection02; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral10()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 60;
            bytes[1] = 0;
            bytes[2] = 78;
            bytes[3] = 0;
            bytes[4] = 79;
            bytes[5] = 0;
            bytes[6] = 84;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection02; four bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral11()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 78;
            bytes[1] = 79;
            bytes[2] = 84;
            bytes[3] = 62;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection02, decoded from eight bytes with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral12()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 43;
            bytes[4] = 65;
            bytes[5] = 68;
            bytes[6] = 52;
            bytes[7] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Link 49 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery14(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery13(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 23 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair06(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair47(code, value);
        }

        /// <summary>
        /// Link 33 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery15(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery23(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 16 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild09(global::System.String layoutName)
        {
            return RelayFilterBuild46(layoutName);
        }

        /// <summary>
        /// Link 35 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair07(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair49(code, value);
        }

        /// <summary>
        /// Link 6 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair08(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair22(code, value);
        }

        /// <summary>
        /// Link 21 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair09(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair29(code, value);
        }

        /// <summary>
        /// Link 52 of 52, the last on the RelayFilterBuild chain; it hands the layout name straight
        /// to BuildLayerSelection01 and returns that filter.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild10(global::System.String layoutName)
        {
            return BuildLayerSelection01(layoutName);
        }

        /// <summary>
        /// Link 43 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair10(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair32(code, value);
        }

        /// <summary>
        /// Link 27 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery16(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery31(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// The scan that every RelayLayerNameQuery call reaches, through RelayLayerNameQuery38, so
        /// a builder's PlotOptions test ends up running this body. The body matches
        /// ScanLayerNamesByState01.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState03(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    // Example: a layer that is off with includeOff true matches on the first test,
                    // and the remaining tests are not evaluated because || short-circuits.
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            // Callers such as the builders treat a null result as "no layers" and skip their
            // per-layer loop.
            return names;
        }

        /// <summary>
        /// Link 1 of 52, the head of the RelayFilterBuild chain: 11, 25, 17, 05, 03, 45 and onward
        /// to RelayFilterBuild10 and BuildLayerSelection01.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild11(global::System.String layoutName)
        {
            return RelayFilterBuild25(layoutName);
        }

        /// <summary>
        /// Link 26 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery17(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery16(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 42 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair11(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair10(code, value);
        }

        /// <summary>
        /// Link 24 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild12(global::System.String layoutName)
        {
            return RelayFilterBuild28(layoutName);
        }

        /// <summary>
        /// Link 19 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild13(global::System.String layoutName)
        {
            return RelayFilterBuild29(layoutName);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; null when no layer matches any
        /// enabled flag.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState04(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 9 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair12(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair40(code, value);
        }

        /// <summary>
        /// Link 44 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery18(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery47(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 16 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery19(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery48(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 14 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild14(global::System.String layoutName)
        {
            return RelayFilterBuild44(layoutName);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9804), with operators from DecodeLiteral13 to 18.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection03(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9804)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral13 (leading), 14 and 15 (around the style
                // names), 16 and 17 (around each layer) and 18 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral13());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral14());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral15());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    // The four flags are taken from bits 1, 2, 4 and 8; higher bits of PlotOptions
                    // have no effect on the scan.
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral16());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral17());
                    }
                }

            }

            // The layout entry follows every layer entry, so a build with no layer conditions
            // still filters on the layout.
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral18());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection03; four UTF-8 bytes below 128 make four
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral13()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection03; three UTF-8 bytes make three
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral14()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 60;
            bytes[1] = 79;
            bytes[2] = 82;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection03, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral15()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 43;
            bytes[3] = 65;
            bytes[4] = 68;
            bytes[5] = 52;
            bytes[6] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection03; four bytes decoded with
        /// the code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral16()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 78;
            bytes[2] = 79;
            bytes[3] = 84;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection03; sixteen UTF-32 bytes make
        /// four characters.
        /// </summary>
        public static global::System.String DecodeLiteral17()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9808)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 78;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 79;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 84;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 62;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection03; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral18()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Link 12 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair13(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair17(code, value);
        }

        /// <summary>
        /// Link 37 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair14(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair21(code, value);
        }

        /// <summary>
        /// Link 10 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild15(global::System.String layoutName)
        {
            return RelayFilterBuild18(layoutName);
        }

        /// <summary>
        /// Same append as AppendFilterValue01; afterwards FilterValues.Length equals FilterCount +
        /// 1.
        /// </summary>
        public static void AppendFilterValue04(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 16 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair15(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair41(code, value);
        }

        /// <summary>
        /// Link 27 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild16(global::System.String layoutName)
        {
            return RelayFilterBuild31(layoutName);
        }

        /// <summary>
        /// Link 50 of 51; the next link, RelayFilterPair26, calls AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair16(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair26(code, value);
        }

        /// <summary>
        /// Link 25 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery20(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery17(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 13 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair17(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair48(code, value);
        }

        /// <summary>
        /// Link 19 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery21(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery32(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 29 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair18(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair50(code, value);
        }

        /// <summary>
        /// Link 3 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild17(global::System.String layoutName)
        {
            return RelayFilterBuild05(layoutName);
        }

        /// <summary>
        /// Link 34 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair19(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair07(code, value);
        }

        /// <summary>
        /// Link 38 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery22(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery40(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 34 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery23(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery51(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 11 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild18(global::System.String layoutName)
        {
            return RelayFilterBuild06(layoutName);
        }

        /// <summary>
        /// Link 11 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair20(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair13(code, value);
        }

        /// <summary>
        /// Link 36 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery24(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery06(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 38 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair21(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair34(code, value);
        }

        /// <summary>
        /// Link 48 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild19(global::System.String layoutName)
        {
            return RelayFilterBuild51(layoutName);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01, returning names in layer-table
        /// order.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState05(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 42 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery25(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery03(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 7 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair22(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair51(code, value);
        }

        /// <summary>
        /// Link 7 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild20(global::System.String layoutName)
        {
            return RelayFilterBuild26(layoutName);
        }

        /// <summary>
        /// The append that the AddFilterPair chain actually reaches, through RelayFilterPair26, so
        /// every entry a builder writes passes through here. Each call raises FilterCount by one
        /// and leaves the array one slot longer.
        /// </summary>
        public static void AppendFilterValue05(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Same append as AppendFilterValue01; the new entry goes at index FilterCount.
        /// </summary>
        public static void AppendFilterValue06(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 31 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery26(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery11(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 23 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild21(global::System.String layoutName)
        {
            return RelayFilterBuild12(layoutName);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9812), with operators from DecodeLiteral19 to 24.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection04(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9812)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral19 (leading), 20 and 21 (around the style
                // names), 22 and 23 (around each layer) and 24 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral19());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral20());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral21());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                // A null scan result adds nothing here; a result with n names adds 3 × n entries.
                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral22());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral23());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral24());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection04; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral19()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection04; three bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral20()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 60;
            bytes[1] = 79;
            bytes[2] = 82;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection04, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral21()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 43;
            bytes[3] = 65;
            bytes[4] = 68;
            bytes[5] = 52;
            bytes[6] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection04; four bytes decoded with
        /// the code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral22()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 78;
            bytes[2] = 79;
            bytes[3] = 84;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection04; sixteen UTF-32 bytes make
        /// four characters.
        /// </summary>
        public static global::System.String DecodeLiteral23()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9816)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 78;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 79;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 84;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 62;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection04; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral24()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Link 32 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair23(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair37(code, value);
        }

        /// <summary>
        /// Link 25 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair24(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair42(code, value);
        }

        /// <summary>
        /// Link 42 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild22(global::System.String layoutName)
        {
            return RelayFilterBuild48(layoutName);
        }

        /// <summary>
        /// Same append as AppendFilterValue01: resize to FilterCount + 1, then write the last slot.
        /// </summary>
        public static void AppendFilterValue07(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 13 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery27(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery09(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 29 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild23(global::System.String layoutName)
        {
            return RelayFilterBuild52(layoutName);
        }

        /// <summary>
        /// Link 50 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild24(global::System.String layoutName)
        {
            return RelayFilterBuild02(layoutName);
        }

        /// <summary>
        /// Link 6 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery28(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery50(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 28 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair25(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair18(code, value);
        }

        /// <summary>
        /// Link 51 of 51, the last step of the AddFilterPair chain; it hands the code and value to
        /// AppendFilterValue05, which writes the entry.
        /// </summary>
        public static void RelayFilterPair26(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            AppendFilterValue05(code, value);
        }

        /// <summary>
        /// Link 2 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild25(global::System.String layoutName)
        {
            return RelayFilterBuild17(layoutName);
        }

        /// <summary>
        /// Same append as AppendFilterValue01; one call adds one TypedValue.
        /// </summary>
        public static void AppendFilterValue08(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Same append as AppendFilterValue01; FilterCount rises by one per call.
        /// </summary>
        public static void AppendFilterValue09(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 2 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery29(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery49(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 48 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair27(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair28(code, value);
        }

        /// <summary>
        /// Link 49 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair28(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair16(code, value);
        }

        /// <summary>
        /// Link 30 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery30(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery26(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; nothing in the drawing is
        /// modified.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState06(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 8 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild26(global::System.String layoutName)
        {
            return RelayFilterBuild32(layoutName);
        }

        /// <summary>
        /// Link 28 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery31(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery36(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 36 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild27(global::System.String layoutName)
        {
            return RelayFilterBuild08(layoutName);
        }

        /// <summary>
        /// Link 25 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild28(global::System.String layoutName)
        {
            return RelayFilterBuild39(layoutName);
        }

        /// <summary>
        /// Link 22 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair29(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair06(code, value);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9820), with operators from DecodeLiteral25 to 30.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection05(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9820)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral25 (leading), 26 and 27 (around the style
                // names), 28 and 29 (around each layer) and 30 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral25());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral26());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral27());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    // Example: PlotOptions 8 sets only includeNoPlot, so only layers whose
                    // IsPlottable is false are returned.
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral28());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral29());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral30());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection05, decoded from eight bytes with UTF-7; the
        /// character count need not equal the byte count.
        /// </summary>
        public static global::System.String DecodeLiteral25()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 65;
            bytes[6] = 78;
            bytes[7] = 68;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection05; twelve UTF-32 bytes, four per
        /// character, make three characters.
        /// </summary>
        public static global::System.String DecodeLiteral26()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9824)) { }
            else
            {
                bytes = new System.Byte[12];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 79;
                bytes[5] = 0;
            }
            bytes[6] = 0;
            bytes[7] = 0;
            bytes[8] = 82;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection05; twelve UTF-32 bytes make three
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral27()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9828)) { }
            else
            {
                bytes = new System.Byte[12];
                bytes[0] = 79;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 82;
                bytes[5] = 0;
            }
            bytes[6] = 0;
            bytes[7] = 0;
            bytes[8] = 62;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection05; four bytes decoded with
        /// the code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral28()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 78;
            bytes[2] = 79;
            bytes[3] = 84;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection05; four UTF-8 bytes make four
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral29()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 78;
            bytes[1] = 79;
            bytes[2] = 84;
            bytes[3] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection05, decoded from eight bytes with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral30()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 43;
            bytes[4] = 65;
            bytes[5] = 68;
            bytes[6] = 52;
            bytes[7] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Link 20 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery32(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery04(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 22 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery33(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery02(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 4 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery34(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery46(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 47 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery35(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery41(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 47 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair30(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair27(code, value);
        }

        /// <summary>
        /// Link 19 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair31(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair44(code, value);
        }

        /// <summary>
        /// Link 44 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair32(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair35(code, value);
        }

        /// <summary>
        /// Link 29 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery36(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery30(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 20 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild29(global::System.String layoutName)
        {
            return RelayFilterBuild47(layoutName);
        }

        /// <summary>
        /// Link 27 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair33(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair25(code, value);
        }

        /// <summary>
        /// Link 39 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair34(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair39(code, value);
        }

        /// <summary>
        /// Link 22 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild30(global::System.String layoutName)
        {
            return RelayFilterBuild21(layoutName);
        }

        /// <summary>
        /// Link 18 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery37(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery21(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; with all four flags false it
        /// returns null.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState07(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9832), with operators from DecodeLiteral31 to 36.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection06(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9832)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral31 (leading), 32 and 33 (around the style
                // names), 34 and 35 (around each layer) and 36 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral31());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral32());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral33());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral34());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral35());
                    }
                }

            }

            // The layout name is escaped before it is stored, as in BuildLayerSelection01, and is
            // then followed by the trailing operator.
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral36());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection06; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral31()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection06; six bytes decoded with the
        /// code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral32()
        {
            System.Byte[] bytes = new System.Byte[6];
            bytes[0] = 60;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 82;
            bytes[5] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection06, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral33()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 43;
            bytes[3] = 65;
            bytes[4] = 68;
            bytes[5] = 52;
            bytes[6] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection06; four UTF-8 bytes make four
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral34()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 78;
            bytes[2] = 79;
            bytes[3] = 84;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection06; four bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral35()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 78;
            bytes[1] = 79;
            bytes[2] = 84;
            bytes[3] = 62;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection06; eight bytes decoded with the code page from
        /// StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral36()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 0;
            bytes[2] = 78;
            bytes[3] = 0;
            bytes[4] = 68;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Link 52 of 52, the end of the layer-name chain; it calls ScanLayerNamesByState03 and
        /// returns its array, or null, unchanged.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery38(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return ScanLayerNamesByState03(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 28 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild31(global::System.String layoutName)
        {
            return RelayFilterBuild23(layoutName);
        }

        /// <summary>
        /// Link 9 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery39(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery45(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 39 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery40(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery10(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 9 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild32(global::System.String layoutName)
        {
            return RelayFilterBuild15(layoutName);
        }

        /// <summary>
        /// The entry point every builder uses to append one code-and-value entry. It forwards to
        /// RelayFilterPair05, and the call then runs through all 51 RelayFilterPair methods, each
        /// once, before AppendFilterValue05 does the append. Each call therefore adds exactly one
        /// entry and raises FilterCount by one.
        /// </summary>
        public static void AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair05(code, value);
        }

        /// <summary>
        /// Link 38 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild33(global::System.String layoutName)
        {
            return RelayFilterBuild35(layoutName);
        }

        /// <summary>
        /// Link 45 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair35(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair38(code, value);
        }

        /// <summary>
        /// Link 31 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild34(global::System.String layoutName)
        {
            return RelayFilterBuild01(layoutName);
        }

        /// <summary>
        /// Link 3 of 51 counting from RelayFilterPair05; here it is the step after
        /// RelayFilterPair03.
        /// </summary>
        public static void RelayFilterPair36(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair04(code, value);
        }

        /// <summary>
        /// Link 33 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair37(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair19(code, value);
        }

        /// <summary>
        /// Link 48 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery41(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery14(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 39 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild35(global::System.String layoutName)
        {
            return RelayFilterBuild42(layoutName);
        }

        /// <summary>
        /// Link 12 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery42(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery27(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 46 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair38(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair30(code, value);
        }

        /// <summary>
        /// Link 40 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair39(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair01(code, value);
        }

        /// <summary>
        /// Link 10 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair40(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair20(code, value);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01, reading the layer table of the
        /// focused drawing.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState08(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 37 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild36(global::System.String layoutName)
        {
            return RelayFilterBuild33(layoutName);
        }

        /// <summary>
        /// Link 47 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild37(global::System.String layoutName)
        {
            return RelayFilterBuild19(layoutName);
        }

        /// <summary>
        /// Link 45 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild38(global::System.String layoutName)
        {
            return RelayFilterBuild04(layoutName);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9836), with operators from DecodeLiteral37 to 42.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection07(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9836)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral37 (leading), 38 and 39 (around the style
                // names), 40 and 41 (around each layer) and 42 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral37());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral38());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral39());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral40());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral41());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral42());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection07; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral37()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection07, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral38()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 79;
            bytes[6] = 82;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection07, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral39()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 43;
            bytes[3] = 65;
            bytes[4] = 68;
            bytes[5] = 52;
            bytes[6] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection07; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral40()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 60;
            bytes[1] = 0;
            bytes[2] = 78;
            bytes[3] = 0;
            bytes[4] = 79;
            bytes[5] = 0;
            bytes[6] = 84;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection07; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral41()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 84;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection07; eight bytes decoded with the code page from
        /// StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral42()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 0;
            bytes[2] = 78;
            bytes[3] = 0;
            bytes[4] = 68;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; the result has one entry per
        /// matching layer.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState09(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Head of the layer-name chain and the method every BuildLayerSelection calls. The call
        /// passes through all 52 RelayLayerNameQuery methods, each once, and ends at
        /// ScanLayerNamesByState03.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery43(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery29(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 17 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair41(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair45(code, value);
        }

        /// <summary>
        /// Link 26 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild39(global::System.String layoutName)
        {
            return RelayFilterBuild16(layoutName);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9840), with operators from DecodeLiteral43 to 48.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection08(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9840)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral43 (leading), 44 and 45 (around the style
                // names), 46 and 47 (around each layer) and 48 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral43());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral44());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral45());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral46());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral47());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral48());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection08; sixteen UTF-32 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral43()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9844)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 65;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 78;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 68;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection08, decoded from seven bytes with
        /// UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral44()
        {
            System.Byte[] bytes = new System.Byte[7];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 79;
            bytes[6] = 82;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection08; three bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral45()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 62;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection08, decoded from eight bytes
        /// with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral46()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 78;
            bytes[6] = 79;
            bytes[7] = 84;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection08; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral47()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 84;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection08; four bytes decoded with the code page from
        /// StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral48()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 62;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Link 8 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery44(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery39(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 26 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair42(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair33(code, value);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9848), with operators from DecodeLiteral49 to 54.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection09(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9848)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral49 (leading), 50 and 51 (around the style
                // names), 52 and 53 (around each layer) and 54 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral49());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral50());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral51());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral52());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral53());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral54());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection09; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral49()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection09; three bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral50()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 60;
            bytes[1] = 79;
            bytes[2] = 82;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection09; six bytes decoded with the
        /// code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral51()
        {
            System.Byte[] bytes = new System.Byte[6];
            bytes[0] = 79;
            bytes[1] = 0;
            bytes[2] = 82;
            bytes[3] = 0;
            bytes[4] = 62;
            bytes[5] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection09; sixteen UTF-32 bytes make
        /// four characters.
        /// </summary>
        public static global::System.String DecodeLiteral52()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9852)) { }
            else
            {
                bytes = new System.Byte[16];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 78;
                bytes[5] = 0;
                bytes[6] = 0;
                bytes[7] = 0;
            }
            bytes[8] = 79;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            bytes[12] = 84;
            bytes[13] = 0;
            bytes[14] = 0;
            bytes[15] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection09; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral53()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 84;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection09; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral54()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Link 10 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery45(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery12(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 13 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild40(global::System.String layoutName)
        {
            return RelayFilterBuild14(layoutName);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9856), with operators from DecodeLiteral55 to 60.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection10(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9856)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral55 (leading), 56 and 57 (around the style
                // names), 58 and 59 (around each layer) and 60 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral55());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral56());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral57());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral58());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral59());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral60());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection10; four UTF-8 bytes make four characters.
        /// </summary>
        public static global::System.String DecodeLiteral55()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection10; six bytes decoded with the
        /// code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral56()
        {
            System.Byte[] bytes = new System.Byte[6];
            bytes[0] = 60;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 82;
            bytes[5] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection10; three bytes decoded with the
        /// code page from StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral57()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 62;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection10; four UTF-8 bytes make four
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral58()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 78;
            bytes[2] = 79;
            bytes[3] = 84;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection10, decoded from eight bytes
        /// with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral59()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 79;
            bytes[2] = 84;
            bytes[3] = 43;
            bytes[4] = 65;
            bytes[5] = 68;
            bytes[6] = 52;
            bytes[7] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection10; eight bytes decoded with the code page from
        /// StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral60()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 0;
            bytes[2] = 78;
            bytes[3] = 0;
            bytes[4] = 68;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Link 5 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair43(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair08(code, value);
        }

        /// <summary>
        /// Link 34 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild41(global::System.String layoutName)
        {
            return RelayFilterBuild27(layoutName);
        }

        /// <summary>
        /// Link 20 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair44(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair09(code, value);
        }

        /// <summary>
        /// Same entry sequence as BuildLayerSelection01, gated by
        /// StringTable.IsFeatureEnabled(9860), with operators from DecodeLiteral61 to 66.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter BuildLayerSelection11(global::System.String layoutName)
        {

            System.String[] excludedLayers = null;
            System.Int32 i;
            if (global::Support.StringTable.IsFeatureEnabled(9860)) { }
            else
            {
                FilterCount = -1;

                // The operators come from DecodeLiteral61 (leading), 62 and 63 (around the style
                // names), 64 and 65 (around each layer) and 66 (trailing).
                AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral61());
                if (global::App.Registry.PlotSettings2.PlotStyleNames != null)
                {
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral62());

                    for (i = 0; i <= global::App.Registry.PlotSettings2.PlotStyleNames.Length - 1; i++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, global::App.Registry.PlotSettings2.PlotStyleNames[i]);
                    }
                    AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral63());
                }

                if ((int)global::App.Registry.PlotSettings2.PlotOptions != 0)
                {
                    excludedLayers = RelayLayerNameQuery43(1 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 1), 2 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 2), 4 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 4), 8 == ((int)global::App.Registry.PlotSettings2.PlotOptions & 8));
                }

                if (excludedLayers != null)
                {
                    for (System.Int32 j = 0; j <= excludedLayers.Length - 1; j++)
                    {
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral64());
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayerName, excludedLayers[j]);
                        AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral65());
                    }
                }

            }

            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.LayoutName, global::TextHelpers.ValueEncoder.EscapeWildcards(layoutName));
            AddFilterPair(global::Autodesk.AutoCAD.DatabaseServices.DxfCode.Operator, DecodeLiteral66());
            global::Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new global::Autodesk.AutoCAD.EditorInput.SelectionFilter(FilterValues);
            return filter;
        }

        /// <summary>
        /// Leading operator for BuildLayerSelection11; four bytes decoded with the code page from
        /// StringTable.GetCodePage(18).
        /// </summary>
        public static global::System.String DecodeLiteral61()
        {
            System.Byte[] bytes = new System.Byte[4];
            bytes[0] = 60;
            bytes[1] = 65;
            bytes[2] = 78;
            bytes[3] = 68;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(18)).GetString(bytes);
        }

        /// <summary>
        /// Used before the style-name group in BuildLayerSelection11; twelve UTF-32 bytes make
        /// three characters.
        /// </summary>
        public static global::System.String DecodeLiteral62()
        {
            System.Byte[] bytes = null;
            if (global::Support.StringTable.IsFeatureEnabled(9864)) { }
            else
            {
                bytes = new System.Byte[12];
                bytes[0] = 60;
                bytes[1] = 0;
                bytes[2] = 0;
                bytes[3] = 0;
                bytes[4] = 79;
                bytes[5] = 0;
            }
            bytes[6] = 0;
            bytes[7] = 0;
            bytes[8] = 82;
            bytes[9] = 0;
            bytes[10] = 0;
            bytes[11] = 0;
            return global::System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Used after the style-name group in BuildLayerSelection11; three UTF-8 bytes make three
        /// characters.
        /// </summary>
        public static global::System.String DecodeLiteral63()
        {
            System.Byte[] bytes = new System.Byte[3];
            bytes[0] = 79;
            bytes[1] = 82;
            bytes[2] = 62;
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Used before each scanned layer name in BuildLayerSelection11, decoded from eight bytes
        /// with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral64()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 43;
            bytes[1] = 65;
            bytes[2] = 68;
            bytes[3] = 119;
            bytes[4] = 45;
            bytes[5] = 78;
            bytes[6] = 79;
            bytes[7] = 84;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Used after each scanned layer name in BuildLayerSelection11; eight bytes decoded with
        /// the code page from StringTable.GetCodePage(0).
        /// </summary>
        public static global::System.String DecodeLiteral65()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 78;
            bytes[1] = 0;
            bytes[2] = 79;
            bytes[3] = 0;
            bytes[4] = 84;
            bytes[5] = 0;
            bytes[6] = 62;
            bytes[7] = 0;
            return System.Text.Encoding.GetEncoding(global::Support.StringTable.GetCodePage(0)).GetString(bytes);
        }

        /// <summary>
        /// Trailing operator for BuildLayerSelection11, decoded from eight bytes with UTF-7.
        /// </summary>
        public static global::System.String DecodeLiteral66()
        {
            System.Byte[] bytes = new System.Byte[8];
            bytes[0] = 65;
            bytes[1] = 78;
            bytes[2] = 68;
            bytes[3] = 43;
            bytes[4] = 65;
            bytes[5] = 68;
            bytes[6] = 52;
            bytes[7] = 45;
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Link 18 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair45(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair31(code, value);
        }

        /// <summary>
        /// Link 5 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery46(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery28(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 40 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild42(global::System.String layoutName)
        {
            return RelayFilterBuild07(layoutName);
        }

        /// <summary>
        /// Link 33 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild43(global::System.String layoutName)
        {
            return RelayFilterBuild41(layoutName);
        }

        /// <summary>
        /// Link 31 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair46(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair23(code, value);
        }

        /// <summary>
        /// Link 15 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild44(global::System.String layoutName)
        {
            return RelayFilterBuild09(layoutName);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; a layer in several matching states
        /// is still listed once.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState10(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 24 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair47(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair24(code, value);
        }

        /// <summary>
        /// Link 45 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery47(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery52(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 14 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair48(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair02(code, value);
        }

        /// <summary>
        /// Link 17 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery48(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery37(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 36 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair49(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair14(code, value);
        }

        /// <summary>
        /// Link 3 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery49(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery34(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 30 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair50(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair46(code, value);
        }

        /// <summary>
        /// Link 6 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild45(global::System.String layoutName)
        {
            return RelayFilterBuild20(layoutName);
        }

        /// <summary>
        /// Link 17 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild46(global::System.String layoutName)
        {
            return RelayFilterBuild50(layoutName);
        }

        /// <summary>
        /// Link 21 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild47(global::System.String layoutName)
        {
            return RelayFilterBuild30(layoutName);
        }

        /// <summary>
        /// Link 43 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild48(global::System.String layoutName)
        {
            return RelayFilterBuild49(layoutName);
        }

        /// <summary>
        /// Link 7 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery50(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery44(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 35 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery51(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery24(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 44 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild49(global::System.String layoutName)
        {
            return RelayFilterBuild38(layoutName);
        }

        /// <summary>
        /// Same read-only layer scan as ScanLayerNamesByState01; the array grows one slot per
        /// matching layer.
        /// </summary>
        public static global::System.String[] ScanLayerNamesByState11(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            System.String[] names = null;
            int index = -1;

            global::Autodesk.AutoCAD.ApplicationServices.Document document = global::Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            global::Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
            using (global::Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
            {
                global::Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = null;
                layerTable = (Autodesk.AutoCAD.DatabaseServices.LayerTable)transaction.GetObject(database.LayerTableId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layer;
                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId layerId in layerTable)
                {
                    layer = (Autodesk.AutoCAD.DatabaseServices.LayerTableRecord)transaction.GetObject(layerId, global::Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                    if (((layer.IsOff) && (includeOff != false)) || ((layer.IsFrozen) && (includeFrozen != false)) || ((layer.IsLocked) && (includeLocked != false)) || ((!layer.IsPlottable) && (includeNoPlot != false)))
                    {
                        index++;
                        System.Array.Resize<System.String>(ref names, index + 1);
                        names[index] = layer.Name;
                    }
                }

            }
            return names;
        }

        /// <summary>
        /// Link 46 of 52 on the layer-name chain.
        /// </summary>
        public static global::System.String[] RelayLayerNameQuery52(global::System.Boolean includeOff, global::System.Boolean includeFrozen, global::System.Boolean includeLocked, global::System.Boolean includeNoPlot)
        {
            return RelayLayerNameQuery35(includeOff, includeFrozen, includeLocked, includeNoPlot);
        }

        /// <summary>
        /// Link 8 of 51 between AddFilterPair and AppendFilterValue05.
        /// </summary>
        public static void RelayFilterPair51(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            RelayFilterPair12(code, value);
        }

        /// <summary>
        /// Link 18 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild50(global::System.String layoutName)
        {
            return RelayFilterBuild13(layoutName);
        }

        /// <summary>
        /// Same append as AppendFilterValue01: the entry goes at index FilterCount after a resize
        /// to FilterCount + 1.
        /// </summary>
        public static void AppendFilterValue10(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Same append as AppendFilterValue01: one call grows FilterValues by one slot.
        /// </summary>
        public static void AppendFilterValue11(global::Autodesk.AutoCAD.DatabaseServices.DxfCode code, global::System.String value)
        {
            FilterCount++;
            System.Array.Resize<Autodesk.AutoCAD.DatabaseServices.TypedValue>(ref FilterValues, FilterCount + 1);
            FilterValues.SetValue(new global::Autodesk.AutoCAD.DatabaseServices.TypedValue((int)code, value), FilterCount);
        }

        /// <summary>
        /// Link 49 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild51(global::System.String layoutName)
        {
            return RelayFilterBuild24(layoutName);
        }

        /// <summary>
        /// Link 30 of 52 on the RelayFilterBuild chain.
        /// </summary>
        public static global::Autodesk.AutoCAD.EditorInput.SelectionFilter RelayFilterBuild52(global::System.String layoutName)
        {
            return RelayFilterBuild34(layoutName);
        }
    }
}

// The dialog's copies name this class under three other namespaces, or unqualified from its own
// namespace without a using; each name leads to it.
namespace LayerFilters { public class LayerFilterTools : global::Filtering.LayerFilterTools { } }
namespace LayerFiltering { public class LayerFilterTools : global::Filtering.LayerFilterTools { } }
namespace Filters { public class LayerFilterTools : global::Filtering.LayerFilterTools { } }
namespace TextDecoding { public class LayerFilterTools : global::Filtering.LayerFilterTools { } }
