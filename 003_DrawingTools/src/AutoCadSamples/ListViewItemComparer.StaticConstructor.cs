/*
 * Static AutoCAD routines that act on the active document: two run a filtered selection and show
 * the selected count or a failure alert, two create or open a named layer in one transaction and
 * then lock it or turn it off (the second also adds a circle to model space on that layer), one
 * shows a vector's angle, and several build message strings by decoding byte arrays. Layer names,
 * filter values and alert texts come from helper methods on the class. The static constructor's
 * license check runs before any of these can be reached.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCadSamples
{
    public partial class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// LicenseManager.Validate throws when no valid license is found; because this runs before
        /// the first static member is used, that failure surfaces as a TypeInitializationException
        /// and leaves every routine on the type unusable.
        /// </summary>
        static ListViewItemComparer()
        {
            LicenseManager.Validate(typeof(ListViewItemComparer));
        }

        public static void CountColoredEntities2()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            // The array length of three matches the three SetValue calls below, one per index.
            TypedValue[] filterValues = new TypedValue[3];
            // In the selection filter, DXF code 62 matches the color index, 0 the entity type and
            // 8 the layer name. All supplied pairs must match for an object to be selected.
            filterValues.SetValue(new TypedValue(62, 8), 0);
            filterValues.SetValue(new TypedValue(0, GetCircleKeyword()), 1);
            filterValues.SetValue(new TypedValue(8, GetDigitFourText()), 2);
            SelectionFilter filter = new SelectionFilter(filterValues);
            // GetSelection prompts the user, and only objects passing the filter can be picked; a
            // cancel or an error gives a status other than OK and leads to the failure alert.
            PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet selection = result.Value;
                // The selected count is appended as text to the prefix string, and the early
                // return keeps the failure alert from also showing.
                Application.ShowAlertDialog(GetSelectedCountMessage2() + selection.Count.ToString());
                return;
            }
            Application.ShowAlertDialog(GetSelectionFailedMessage());
        }

        public static string GetSelectionMessage()
        {
            byte[] bytes =
            {
                78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101,
                99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32
            };
            // The same bytes decode to different text under a different code page, so the result
            // depends on what GetCodePage(0) returns.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(0)).GetString(bytes);
        }

        public static string GetUnicodeMessage()
        {
            byte[] bytes =
            {
                123, 0, 92, 0, 70, 0, 103, 0, 100, 0, 116, 0, 59, 0, 106, 0, 125, 0,
                37, 0, 37, 0, 118, 0, 123, 0, 92, 0, 70, 0, 103, 0, 100, 0, 116, 0,
                59, 0, 110, 0, 125, 0, 52, 0, 46, 0, 52, 0, 37, 0, 37, 0, 118, 0,
                37, 0, 37, 0, 118, 0, 37, 0, 37, 0, 118, 0, 37, 0, 37, 0, 118, 0
            };
            // Decoding depends on the code page returned for 16.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(bytes);
        }

        public static void CreateLockedLayer2()
        {
            Database database = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                LayerTableRecord layerRecord;
                // The table is opened for read and upgraded only when a layer must be added, so an
                // existing layer needs no write access to the table.
                LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetAbcText3();
                if (!layerTable.Has(layerName))
                {
                    LayerTableRecord newLayer = new LayerTableRecord();
                    newLayer.Name = layerName;
                    layerRecord = newLayer;
                    layerTable.UpgradeOpen();
                    layerTable.Add(layerRecord);
                    // Registering the new record with the transaction makes it part of the commit.
                    transaction.AddNewlyCreatedDBObject(layerRecord, true);
                }
                else
                {
                    // Opened for write because its IsLocked flag is set below.
                    layerRecord = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                // Both branches leave layerRecord set, so the lock applies whether the layer was
                // just created or already existed; running again just relocks it.
                layerRecord.IsLocked = true;
                // Without Commit, disposing the transaction at the end of the using block aborts
                // it and discards the new layer and the lock.
                transaction.Commit();
            }
        }

        public static void AddCircleOnOffLayer()
        {
            Database database2 = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database2.TransactionManager.StartTransaction())
            {
                LayerTable layerTable = transaction.GetObject(database2.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerName = GetUtf32Text2();
                LayerTableRecord layerTableRecord2;
                if (!layerTable.Has(layerName))
                {
                    LayerTableRecord newLayer = new LayerTableRecord();
                    newLayer.Name = layerName;
                    layerTableRecord2 = newLayer;
                    layerTable.UpgradeOpen();
                    layerTable.Add(layerTableRecord2);
                    transaction.AddNewlyCreatedDBObject(layerTableRecord2, true);
                }
                else
                {
                    layerTableRecord2 = transaction.GetObject(layerTable[layerName], OpenMode.ForWrite) as LayerTableRecord;
                }

                // Turning the layer off hides everything drawn on it, including the circle added
                // below.
                layerTableRecord2.IsOff = true;
                BlockTable blockTable = transaction.GetObject(database2.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space must be open for write before AppendEntity.
                BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Circle entity = new Circle();
                // Defaults are applied first so the explicit Layer below overrides the default
                // layer rather than being reset by it.
                entity.SetDatabaseDefaults();
                entity.Center = new Point3d(5.1, 2.4, 3.0);
                entity.Radius = 4.2;
                // The layer is guaranteed to exist by this point, created earlier in the same
                // transaction if it was missing.
                entity.Layer = layerName;
                blockTableRecord.AppendEntity(entity);
                transaction.AddNewlyCreatedDBObject(entity, true);
                transaction.Commit();
            }
        }

        public static string GetUtf7Message()
        {
            byte[] bytes = { 43, 65, 67, 111, 45, 84, 104, 101, 43, 65, 67, 111, 45 };
            // Uses the built-in UTF-7 decoder instead of a code page from GetCodePage.
            return Encoding.UTF7.GetString(bytes);
        }

        public static void ShowVectorAngle2()
        {
            Point2d start = new Point2d(6.2, 7.4);
            Point2d end = new Point2d(6.2, 6.2);
            // The vector from (6.2, 7.4) to (6.2, 6.2) is (0, -1.2), straight down, so Angle,
            // measured counterclockwise from the X axis in radians, gives about 4.712 (3π/2).
            Application.ShowAlertDialog(GetAngleFromXAxisLabelCodePage() + start.GetVectorTo(end).Angle.ToString());
        }

        public static void CountTypedEntitiesOnLayer()
        {
            Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
            TypedValue[] filterValues = new TypedValue[3];
            // Here DXF code 62 is the color index, 0 the entity type and 8 the layer name.
            filterValues.SetValue(new TypedValue(62, 5), 0);
            filterValues.SetValue(new TypedValue(0, GetCircleLabel()), 1);
            filterValues.SetValue(new TypedValue(8, GetSingleDigitCode()), 2);
            SelectionFilter filter = new SelectionFilter(filterValues);
            // Same flow as CountColoredEntities2, differing only in the filter values and the
            // message helpers.
            PromptSelectionResult result = editor.GetSelection(filter);
            if (result.Status == PromptStatus.OK)
            {
                SelectionSet selection = result.Value;
                Application.ShowAlertDialog(GetObjectCountPrefix() + selection.Count.ToString());
                return;
            }
            Application.ShowAlertDialog(GetStatusMessageUtf16());
        }

        public static string GetEntitySelectedMessage()
        {
            byte[] bytes =
            {
                78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0,
                32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0,
                115, 0, 101, 0, 108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0,
                32, 0
            };
            // Decoded with the code page returned for 16.
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetCodePage(16)).GetString(bytes);
        }

        public static void RunTextCommand2()
        {
            // All the work is delegated to EnsureLayerLockedAlt.
            EnsureLayerLockedAlt();
        }

    }
}
