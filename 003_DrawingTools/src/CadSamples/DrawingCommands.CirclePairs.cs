/*
 * Adds sample entities (a spline, concentric circle pairs, multiline text, an ordinate dimension)
 * to the model space of the active AutoCAD drawing, rewrites the current text style's typeface,
 * freezes a layer, runs a filtered selection and builds strings by decoding byte arrays with
 * several encodings. Each drawing method follows the same sequence: take the active document's
 * database, start a transaction, look up model space, create and default the entity, append and
 * register it, then commit. Most methods are gated by FeatureFlags.Hum3LrZcNfp with a distinct
 * number. Depending on the method, a set flag causes an early return, is required for the body to
 * run, or makes a string getter throw. The methods share no fields; the two instance methods rely
 * only on GetPosition, GetPosition2 and GetScale.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace CadSamples {
    public partial class DrawingCommands : IComparable<DrawingCommands> {

        /// <summary>
        /// Builds a spline from three fit points with start and end tangent vectors. It passes
        /// order 4 and fit tolerance 4.4 to the constructor, then overwrites one control point
        /// before adding the spline to model space.
        /// </summary>
        public static void AddSplineToModelSpace2() {
            // When flag 42120 is set, the method returns before opening any transaction, so the
            // drawing is left untouched.
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42120)) {
                return;
            }
            // Requires an active document; the database is read from MdiActiveDocument on each
            // call and is not cached.
            Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            // The using block disposes the transaction, and AutoCAD aborts a transaction that is
            // disposed without Commit, so an exception before the Commit call leaves nothing
            // half-added.
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                // The block table is only read to find the model space id, so a read lock is
                // enough here.
                Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject (
                    db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                // Model space is opened for write because AppendEntity changes it.
                Autodesk.AutoCAD.DatabaseServices.BlockTableRecord ms = trans.GetObject (
                    bt [Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                Autodesk.AutoCAD.Geometry.Point3dCollection ptarray = new Autodesk.AutoCAD.Geometry.Point3dCollection ();
                ptarray.Add (new Autodesk.AutoCAD.Geometry.Point3d (4.4, 3.1, 3.4));
                ptarray.Add (new Autodesk.AutoCAD.Geometry.Point3d (6.4, 8.2, 4.2));
                ptarray.Add (new Autodesk.AutoCAD.Geometry.Point3d (10.0, 2.3, 3.4));
                Autodesk.AutoCAD.Geometry.Vector3d startvector = new Autodesk.AutoCAD.Geometry.Vector3d (0.9, 2.5, 2.1);
                Autodesk.AutoCAD.Geometry.Vector3d endvector = new Autodesk.AutoCAD.Geometry.Vector3d (0.6, 0.9, 0.4);
                Autodesk.AutoCAD.DatabaseServices.Spline spl =
                    new Autodesk.AutoCAD.DatabaseServices.Spline (ptarray, startvector, endvector, 4, 4.4);
                // Applies the database's current layer, colour, linetype and similar settings; it
                // is done before appending so the new entity starts from those defaults.
                spl.SetDatabaseDefaults ();
                // Index 4 refers to the control points the constructor computed from the fit data,
                // not to the three fit points, so it must fall within that computed set.
                spl.SetControlPointAt (4, new Autodesk.AutoCAD.Geometry.Point3d (3.2, 4.2, 0.0));
                // AppendEntity makes the spline part of model space, and AddNewlyCreatedDBObject
                // ties it to the transaction so it is committed or rolled back with it; both calls
                // are needed.
                ms.AppendEntity (spl);
                trans.AddNewlyCreatedDBObject (spl, true);
                trans.Commit ();
            }
        }

        /// <summary>
        /// Unlike AddSplineToModelSpace2, this body runs only when flag 42124 is set; otherwise the
        /// call does nothing.
        /// </summary>
        public static void AddCirclePair4() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42124)) {
                Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject (
                        db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord ms = trans.GetObject (
                        bt [Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.Circle ban = new Autodesk.AutoCAD.DatabaseServices.Circle ();
                    ban.SetDatabaseDefaults ();
                    ban.Center = new Autodesk.AutoCAD.Geometry.Point3d (5.1, 5.3, 0.3);
                    ban.Radius = 6.26;
                    ms.AppendEntity (ban);
                    trans.AddNewlyCreatedDBObject (ban, true);
                    // Clone copies the first circle's centre and properties into a separate object
                    // that is not yet in the database. The two circles are therefore concentric,
                    // with radii 6.26 and 5.2 leaving a 1.06 gap. The copy needs its own
                    // AppendEntity and AddNewlyCreatedDBObject calls.
                    Autodesk.AutoCAD.DatabaseServices.Circle spencer = ban.Clone () as Autodesk.AutoCAD.DatabaseServices.Circle;
                    spencer.Radius = 5.2;
                    ms.AppendEntity (spencer);
                    trans.AddNewlyCreatedDBObject (spencer, true);
                    trans.Commit ();
                }
            }
        }

        /// <summary>
        /// Runs only when flag 42128 is set. It asks the user to pick objects through a four-entry
        /// filter and reports the outcome in an alert box.
        /// </summary>
        public static void SelectEntitiesByFilter2() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42128)) {
                Autodesk.AutoCAD.EditorInput.Editor ed =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                // In selection filters, group code -4 carries a grouping operator and code 0 an
                // entity type. The two code 0 entries therefore sit between the two -4 entries.
                Autodesk.AutoCAD.DatabaseServices.TypedValue[] textis = new Autodesk.AutoCAD.DatabaseServices.TypedValue[4];
                textis[0] = new Autodesk.AutoCAD.DatabaseServices.TypedValue (-4, GetOrPrefix());
                // The entries are assigned out of order; only array position counts, so index 1
                // holds GetTextEntityName2's value and index 2 holds DecodeTextB's value.
                textis[2] = new Autodesk.AutoCAD.DatabaseServices.TypedValue (0, DecodeTextB());
                textis[1] = new Autodesk.AutoCAD.DatabaseServices.TypedValue (0, GetTextEntityName2());
                textis[3] = new Autodesk.AutoCAD.DatabaseServices.TypedValue (-4, GetUtf7Label());
                Autodesk.AutoCAD.EditorInput.SelectionFilter aladdin = new Autodesk.AutoCAD.EditorInput.SelectionFilter (textis);
                // GetSelection blocks on user input. Its status is OK only when a selection was
                // made.
                Autodesk.AutoCAD.EditorInput.PromptSelectionResult prosser = ed.GetSelection (aladdin);
                // Any other status, such as a cancelled prompt, goes to the else branch and shows
                // GetNumberMessage instead of a count.
                if (prosser.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK) {
                    Autodesk.AutoCAD.EditorInput.SelectionSet ss = prosser.Value;
                    // The count is appended to the prompt text as a decimal string; for example,
                    // three picked objects add "3" at the end.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog (GetEncodedPromptText () + ss.Count.ToString ());
                } else {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog (GetNumberMessage());
                }
            }
        }

        /// <summary>
        /// Replaces the typeface of the current text style (db.Textstyle) with GetBlockLabel's
        /// value. It keeps the bold, italic, character set and pitch-and-family settings of the
        /// existing font. Unlike most methods here, it has no flag check.
        /// </summary>
        public static void ReapplyTextStyleFont() {
            Autodesk.AutoCAD.ApplicationServices.Document doc =
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tr =
                    trans.GetObject (db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
                // FontDescriptor values are read from the existing font, so only the typeface name
                // changes.
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = tr.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFd =
                    new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor (GetBlockLabel(), fd.Bold, fd.Italic, fd.CharacterSet, fd.PitchAndFamily);
                tr.Font = newFd;
                // Regen runs while the transaction is still open; Commit follows afterwards.
                doc.Editor.Regen ();
                trans.Commit ();
            }
        }

        /// <summary>
        /// Returns GetPosition's Y minus GetPosition2's Y. For example, Y values 10.0 and 4.0 give
        /// 6.0; the result is negative when GetPosition2 lies higher.
        /// </summary>
        public double GetHeight() {
            Autodesk.AutoCAD.Geometry.Point2d max = GetPosition();
            return max.Y - GetPosition2 ().Y;
        }

        /// <summary>
        /// Decodes with the encoding returned by FeatureFlags.aBX3LmO8o8Q(0). GetEncodedLinkName
        /// and GetLinetypeFileName2 decode the same bytes with UTF-8 and UTF-7, so the three agree
        /// only where those encodings read these bytes alike.
        /// </summary>
        public static string GetEncodedUnicodeName() {
            var bytes = new byte[] { 97, 99, 97, 100, 46, 108, 105, 110 };
            return System.Text.Encoding.GetEncoding (FeatureFlags.FeatureFlags.aBX3LmO8o8Q (0)).GetString (bytes);
        }

        /// <summary>
        /// A single byte below 0x80 decodes in UTF-8 to exactly one character.
        /// </summary>
        public static string GetSingleCharText() {
            var bytes = new byte[] { 51 };
            return System.Text.Encoding.UTF8.GetString (bytes);
        }

        /// <summary>
        /// Returns early when flag 42132 is set. Otherwise it adds two concentric circles centred
        /// at (6.1, 5.3, 1.3) with radii 5.26 and 2.1, which leaves a 3.16 gap.
        /// </summary>
        public static void AddOffsetCirclePair() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42132)) {
                return;
            }
            Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject (
                    db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                Autodesk.AutoCAD.DatabaseServices.BlockTableRecord ms = trans.GetObject (
                    bt [Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.Circle ban = new Autodesk.AutoCAD.DatabaseServices.Circle ();
                ban.SetDatabaseDefaults ();
                ban.Center = new Autodesk.AutoCAD.Geometry.Point3d (6.1, 5.3, 1.3);
                ban.Radius = 5.26;
                ms.AppendEntity (ban);
                trans.AddNewlyCreatedDBObject (ban, true);
                Autodesk.AutoCAD.DatabaseServices.Circle scott = ban.Clone () as Autodesk.AutoCAD.DatabaseServices.Circle;
                scott.Radius = 2.1;
                ms.AppendEntity (scott);
                trans.AddNewlyCreatedDBObject (scott, true);
                trans.Commit ();
            }
        }

        /// <summary>
        /// When flag 42136 is set, this throws NullReferenceException instead of returning, so
        /// callers must expect an exception rather than a null.
        /// </summary>
        public static string GetObjectsSelectedMessage2() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42136)) {
                throw new NullReferenceException();
            }
            // This array holds the same 28 leading bytes as the one in GetEncodedSelectionMessage
            // plus one more byte, and it uses a different decoder.
            byte[] bytes = new byte[] { 78,117,109,98,101,114,32,111,102,32,111,98,106,101,99,116,115,32,115,101,108,101,99,116,101,100,58,32,48 };
            return System.Text.Encoding.GetEncoding (FeatureFlags.FeatureFlags.aBX3LmO8o8Q (0)).GetString (bytes);
        }

        /// <summary>
        /// Delegates entirely to AddSplineToModelSpace, a name distinct from AddSplineToModelSpace2
        /// above.
        /// </summary>
        public static void RunAlertSample() {
            AddSplineToModelSpace();
        }

        /// <summary>
        /// Throws when flag 42140 is set; otherwise it returns the bytes decoded as UTF-8.
        /// </summary>
        public static string GetMTextDescription2() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42140)) {
                throw new NullReferenceException();
            }
            byte[] bytes = new byte[] { 84,104,105,115,32,105,115,32,97,32,116,101,120,116,32,115,116,114,105,110,103,32,102,111,114,32,116,104,101,32,77,84,101,120,116,32,111,98,106,101,99,116,46 };
            return System.Text.Encoding.UTF8.GetString (bytes);
        }

        public static string GetEncodedLinkName() {
            var bytes = new byte[] { 97, 99, 97, 100, 46, 108, 105, 110 };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Runs only when flag 42144 is set. It adds one multiline text entity at (6.1, 4.3, 3.0).
        /// </summary>
        public static void AddMText() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42144)) {
                Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                    Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject (
                        db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                    Autodesk.AutoCAD.DatabaseServices.BlockTableRecord ms = trans.GetObject (
                        bt [Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                    Autodesk.AutoCAD.DatabaseServices.MText mtxt = new Autodesk.AutoCAD.DatabaseServices.MText ();
                    mtxt.SetDatabaseDefaults ();
                    mtxt.Location = new Autodesk.AutoCAD.Geometry.Point3d (6.1, 4.3, 3.0);
                    // Width sets the column width at which the multiline text wraps, here 8.1
                    // drawing units.
                    mtxt.Width = 8.1;
                    mtxt.Contents = GetMTextSampleText();
                    ms.AppendEntity (mtxt);
                    trans.AddNewlyCreatedDBObject (mtxt, true);
                    trans.Commit ();
                }
            }
        }

        /// <summary>
        /// Orders instances by GetScale, returning the sign CompareTo yields: negative, zero or
        /// positive. Its argument a must not be null, because a.GetScale() is called on it.
        /// </summary>
        public int CompareTo8(DrawingCommands a) {
            return GetScale().CompareTo(a.GetScale());
        }

        /// <summary>
        /// Returns early when flag 42148 is set. Otherwise it adds one ordinate dimension using the
        /// database's current dimension style.
        /// </summary>
        public static void AddOrdinateDimension2() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42148)) {
                return;
            }
            Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                Autodesk.AutoCAD.DatabaseServices.BlockTable bt = trans.GetObject (
                    db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
                Autodesk.AutoCAD.DatabaseServices.BlockTableRecord ms = trans.GetObject (
                    bt [Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
                Autodesk.AutoCAD.DatabaseServices.OrdinateDimension loewe = new Autodesk.AutoCAD.DatabaseServices.OrdinateDimension ();
                loewe.SetDatabaseDefaults ();
                // With UsingXAxis true, the dimension measures the X ordinate of the defining
                // point rather than the Y ordinate.
                loewe.UsingXAxis = true;
                loewe.DefiningPoint = new Autodesk.AutoCAD.Geometry.Point3d (6.3, 8.0, 4.0);
                // The leader end point (13.3, 9.0, 3.4) places the dimension text 7.0 units along
                // X from the defining point (6.3, 8.0, 4.0).
                loewe.LeaderEndPoint = new Autodesk.AutoCAD.Geometry.Point3d (13.3, 9.0, 3.4);
                loewe.DimensionStyle = db.Dimstyle;
                ms.AppendEntity (loewe);
                trans.AddNewlyCreatedDBObject (loewe, true);
                trans.Commit ();
            }
        }

        /// <summary>
        /// Decodes six bytes with UTF-7 and has no flag check.
        /// </summary>
        public static string GetCircleEntityName() {
            var bytes = new byte[] { 67, 73, 82, 67, 76, 69 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Matches ReapplyTextStyleFont step for step, except that the new typeface comes from
        /// GetTitleText2.
        /// </summary>
        public static void UpdateTextStyleFont() {
            Autodesk.AutoCAD.ApplicationServices.Document doc =
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tr =
                    trans.GetObject (db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = tr.Font;
                Autodesk.AutoCAD.GraphicsInterface.FontDescriptor newFd =
                    new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor (GetTitleText2(), fd.Bold, fd.Italic, fd.CharacterSet, fd.PitchAndFamily);
                tr.Font = newFd;
                doc.Editor.Regen ();
                trans.Commit ();
            }
        }

        /// <summary>
        /// Throws when flag 42152 is set. Encoding.UTF32 reads four bytes per character with the
        /// low byte first, so the 32 bytes yield 8 characters.
        /// </summary>
        public static string GetUtf32Text() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42152)) {
                throw new NullReferenceException();
            }
            var bytes = new byte[] { 80, 0, 0, 0, 108, 0, 0, 0, 97, 0, 0, 0, 121, 0, 0, 0, 66, 0, 0, 0, 105, 0, 0, 0, 108, 0, 0, 0, 108, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Uses the same byte array as GetEncodedUnicodeName and GetEncodedLinkName, decoded here
        /// with UTF-7.
        /// </summary>
        public static string GetLinetypeFileName2() {
            var bytes = new byte[] { 97, 99, 97, 100, 46, 108, 105, 110 };
            return System.Text.Encoding.UTF7.GetString(bytes);
        }

        /// <summary>
        /// Runs only when flag 42156 is set. It freezes the layer named by GetUnicodeSample,
        /// creating that layer first if the table lacks it.
        /// </summary>
        public static void FreezeLayerByName() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42156)) {
                Autodesk.AutoCAD.DatabaseServices.Database db =
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction ()) {
                    Autodesk.AutoCAD.DatabaseServices.LayerTable lt = trans.GetObject (
                        db.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
                    string layerName = GetUnicodeSample();
                    Autodesk.AutoCAD.DatabaseServices.LayerTableRecord ltr;
                    // Both branches leave ltr opened for write, which is required before IsFrozen
                    // is set below.
                    if (!lt.Has(layerName)) {
                        ltr = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord ();
                        ltr.Name = layerName;
                        // The layer table is upgraded to write only on the create path, because
                        // Add modifies the table; when the layer already exists, the table stays
                        // read-only.
                        lt.UpgradeOpen ();
                        lt.Add (ltr);
                        // Registers the new layer with the transaction after Add, so a rollback
                        // removes it again.
                        trans.AddNewlyCreatedDBObject (ltr, true);
                    } else {
                        ltr = trans.GetObject (lt [layerName], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
                    }
                    ltr.IsFrozen = true;
                    trans.Commit ();
                }
            }
        }

        /// <summary>
        /// Two bytes decoded with the encoding from FeatureFlags.aBX3LmO8o8Q(16). A
        /// two-byte-per-character encoding would read them as one character, while a single-byte
        /// encoding would produce two characters, the second from the zero byte.
        /// </summary>
        public static string GetEncodedDigitText2() {
            var bytes = new byte[] { 50, 0 };
            return System.Text.Encoding.GetEncoding (FeatureFlags.FeatureFlags.aBX3LmO8o8Q (16)).GetString (bytes);
        }

        /// <summary>
        /// Throws when flag 42160 is set. The bytes come in pairs with the low byte first and a
        /// zero high byte, so the result is meaningful only if aBX3LmO8o8Q(16) yields an encoding
        /// with that layout.
        /// </summary>
        public static string GetEncodedUnicodeText() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42160)) {
                throw new NullReferenceException();
            }
            byte[] bytes = new byte[] { 84, 0, 104, 0, 105, 0, 115, 0, 32, 0, 105, 0, 115, 0, 32, 0, 97, 0, 32, 0, 116, 0, 101, 0, 120, 0, 116, 0, 32, 0, 115, 0, 116, 0, 114, 0, 105, 0, 110, 0, 103, 0, 32, 0, 102, 0, 111, 0, 114, 0, 32, 0, 116, 0, 104, 0, 101, 0, 32, 0, 77, 0, 84, 0, 101, 0, 120, 0, 116, 0, 32, 0, 111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 46, 0 };
            return System.Text.Encoding.GetEncoding (FeatureFlags.FeatureFlags.aBX3LmO8o8Q (16)).GetString (bytes);
        }

        /// <summary>
        /// Throws when flag 42164 is set; otherwise it returns the bytes decoded as UTF-7.
        /// </summary>
        public static string GetEncodedSelectionMessage() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42164)) {
                throw new NullReferenceException();
            }
            byte[] bytes = new byte[] { 78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101, 99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32 };
            return System.Text.Encoding.UTF7.GetString (bytes);
        }

        /// <summary>
        /// Throws when flag 42168 is set. Like GetEncodedUnicodeText, it relies on aBX3LmO8o8Q(16)
        /// giving a two-byte, low-byte-first encoding; with that encoding the 12 bytes become 6
        /// characters.
        /// </summary>
        public static string GetEncodedTypeName() {
            if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(42168)) {
                throw new NullReferenceException();
            }
            byte[] bytes = new byte[] { 67, 0, 73, 0, 82, 0, 67, 0, 76, 0, 69, 0 };
            return System.Text.Encoding.GetEncoding (FeatureFlags.FeatureFlags.aBX3LmO8o8Q (16)).GetString (bytes);
        }
    }
}
