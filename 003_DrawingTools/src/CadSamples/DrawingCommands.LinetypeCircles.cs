/*
 * Builds display strings, linetype names and file names by decoding byte tables with .NET text
 * encodings, and runs drawing commands against the active AutoCAD document. Commands that change
 * the drawing open one transaction each, get model space or a symbol table, add or edit records,
 * and commit. Selection commands build a SelectionFilter, prompt the user, and report the count or
 * a fallback message in an alert. Most methods are gated by FeatureFlags.IsEnabled, some when a
 * flag is on and some when it is off. Two instance helpers compare the positions from GetPosition
 * and GetPosition2 against each other or against view extents.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        /// <summary>
        /// Decodes with .NET's little-endian UTF-32, four bytes per character, so the 20-byte table
        /// yields five characters. The table is assigned only while flag 41844 is off.
        /// </summary>
        public static string BuildUtf32Text()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41844))
                bytes = new byte[] { 42, 0, 0, 0, 84, 0, 0, 0, 104, 0, 0, 0, 101, 0, 0, 0, 42, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// The table is assigned only while flag 41848 is off. It is decoded with the encoding that
        /// GetEncodingName(16) names, so the character count depends on that encoding.
        /// </summary>
        public static string BuildEncodedText()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41848))
                bytes = new byte[]
                {
                    78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0,
                    111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0,
                    108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0
                };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        /// <summary>
        /// Twelve UTF-32 bytes decode to three characters. The table exists only while flag 41852
        /// is off.
        /// </summary>
        public static string BuildUtf32Label()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41852))
                bytes = new byte[] { 65, 0, 0, 0, 66, 0, 0, 0, 67, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Runs only while flag 41856 is off and appends one MText to model space in a single
        /// transaction. The block table is read-only, but model space must be opened ForWrite
        /// before AppendEntity. AddNewlyCreatedDBObject registers the entity with the transaction
        /// so Commit keeps it. Leaving the using block without Commit would abort the transaction
        /// and discard the entity.
        /// </summary>
        public static void AddMTextToModelSpace2()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(41856))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    var bt = tr . GetObject ( db . BlockTableId , OpenMode . ForRead ) as BlockTable ;
                    var btr = tr . GetObject ( bt [ BlockTableRecord . ModelSpace ] , OpenMode . ForWrite ) as BlockTableRecord ;
                    var mr = new MText ( ) ;
                    // Database defaults such as layer and color are applied first, so the three
                    // assignments below override only location, wrap width and contents.
                    mr . SetDatabaseDefaults ( ) ;
                    mr . Location = new Point3d ( 6.4 , 6.3 , 2.2 ) ;
                    mr . Width = 8.1 ;
                    mr . Contents = GetMTextDescription () ;
                    btr . AppendEntity ( mr ) ;
                    tr . AddNewlyCreatedDBObject ( mr , true ) ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Runs only while flag 41856 is off and locks the layer named by GetAbcText2, creating the
        /// layer first if it is missing.
        /// </summary>
        public static void LockLayer2()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(41860))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    // A new record requires the layer table to be upgraded from read to write
                    // before Add, followed by AddNewlyCreatedDBObject. An existing record is
                    // opened ForWrite instead. In both branches ltr is writable when IsLocked is
                    // set. A second run takes the existing-layer branch and only sets the lock
                    // again.
                    var lt = tr . GetObject ( db . LayerTableId , OpenMode . ForRead ) as LayerTable ; var layerName = GetAbcText2 () ; LayerTableRecord ltr ; if ( lt . Has ( layerName ) == false ) { ltr = new LayerTableRecord () { Name = layerName } ; lt . UpgradeOpen () ; lt . Add ( ltr ) ; tr . AddNewlyCreatedDBObject ( ltr , true ) ; } else ltr = tr . GetObject ( lt [ layerName ] , OpenMode . ForWrite ) as LayerTableRecord ; ltr . IsLocked = true ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Neither this method nor BuildZeroText is gated by a flag, so their tables are always
        /// decoded, using the encoding named by GetEncodingName(16).
        /// </summary>
        public static string BuildAngleBracketText()
        {
            byte[] bytes = new byte[] { 60, 0, 111, 0, 114, 0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        public static string BuildZeroText()
        {
            byte[] bytes = new byte[] { 48, 0 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        /// <summary>
        /// Ungated. The filter's single DxfCode.Start entry, group code 0 for the entity type,
        /// limits picks to the type name from GetCircleTypeName3. On OK the alert shows
        /// GetSelectionMessage2 followed by the count, so three picks append "3". Any other status,
        /// including cancel, shows GetUnicodeLabelA.
        /// </summary>
        public static void SelectByTypeFilter()
        {
            var ed = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Editor ;
            TypedValue [ ] tvs = new TypedValue [ 1 ] ;
            tvs [ 0 ] = new TypedValue ( ( int ) DxfCode . Start , GetCircleTypeName3 () ) ;
            SelectionFilter sf = new SelectionFilter ( tvs ) ;
            PromptSelectionResult psr = ed . GetSelection ( sf ) ;
            if ( psr . Status == PromptStatus . OK ) { SelectionSet ss = psr . Value ; Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetSelectionMessage2 () + ss . Count . ToString ( ) ) ; } else Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetUnicodeLabelA () ) ;
        }

        /// <summary>
        /// Unlike the MText and lock commands, this runs only when flag 41864 is on.
        /// </summary>
        public static void AddOrdinateDimension6()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41864))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    var bt = tr . GetObject ( db . BlockTableId , OpenMode . ForRead ) as BlockTable ;
                    var btr = tr . GetObject ( bt [ BlockTableRecord . ModelSpace ] , OpenMode . ForWrite ) as BlockTableRecord ;
                    var ord = new OrdinateDimension ( ) ;
                    ord . SetDatabaseDefaults ( ) ;
                    // UsingXAxis makes the dimension measure along X from its Origin to
                    // DefiningPoint. Origin is never assigned here, so it keeps its initial value.
                    // DimensionStyle takes the database's current dimension style id.
                    ord . UsingXAxis = true ;
                    ord . DefiningPoint = new Point3d ( 9.1 , 8.1 , 3.1 ) ;
                    ord . LeaderEndPoint = new Point3d ( 11.0 , 9.2 , 0.0 ) ;
                    ord . DimensionStyle = db . Dimstyle ;
                    btr . AppendEntity ( ord ) ;
                    tr . AddNewlyCreatedDBObject ( ord , true ) ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Runs only when flag 41868 is on and adds two circles drawn with a named linetype.
        /// </summary>
        public static void AddLinetypeCircles()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41868))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    // Celtype is saved before it is changed. The linetype is loaded from the file
                    // named by GetLinetypeName only if the table lacks it, so repeated runs reuse
                    // the loaded record. Celtype must be set before the circles call
                    // SetDatabaseDefaults, because that call copies it onto each circle.
                    var old = db . Celtype ; db . Ltscale = 7.3 ; var lt = tr . GetObject ( db . LinetypeTableId , OpenMode . ForRead ) as LinetypeTable ; var lineType = GetEncodedLabelOne () ; if ( lt . Has ( lineType ) == false ) db . LoadLineTypeFile ( lineType , GetLinetypeName () ) ; db . Celtype = lt [ lineType ] ;
                    var bt = tr . GetObject ( db . BlockTableId , OpenMode . ForRead ) as BlockTable ;
                    var btr = tr . GetObject ( bt [ BlockTableRecord . ModelSpace ] , OpenMode . ForWrite ) as BlockTableRecord ;
                    var c1 = new Circle ( ) ;
                    c1 . SetDatabaseDefaults ( ) ;
                    c1 . Center = new Point3d ( 3.3 , 3.1 , 2.1 ) ;
                    c1 . Radius = 5.4 ;
                    // Dash lengths scale by the global Ltscale times the entity scale: 7.3 × 4.9 =
                    // 35.77 for this circle.
                    c1 . LinetypeScale = 4.9 ;
                    btr . AppendEntity ( c1 ) ;
                    tr . AddNewlyCreatedDBObject ( c1 , true ) ;
                    var c2 = new Circle ( ) ;
                    c2 . SetDatabaseDefaults ( ) ;
                    c2 . Center = new Point3d ( 13.4 , 2.1 , 1.2 ) ;
                    c2 . Radius = 6.1 ;
                    // The second circle keeps the linetype scale from SetDatabaseDefaults, so only
                    // the global 7.3 and the current default entity scale apply.
                    btr . AppendEntity ( c2 ) ;
                    tr . AddNewlyCreatedDBObject ( c2 , true ) ;
                    // Celtype can be put back here because both circles already hold the linetype.
                    // Only Celtype is restored; Ltscale keeps 7.3.
                    db . Celtype = old ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Twelve UTF-32 bytes give three characters. The table is present only while flag 41872 is
        /// off.
        /// </summary>
        public static string BuildUtf32Code()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41872))
                bytes = new byte[] { 65, 0, 0, 0, 66, 0, 0, 0, 67, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Runs only when flag 41876 is on.
        /// </summary>
        public static void SelectEntitiesByFilter4()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41876))
            {
                var ed = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Editor ;
                TypedValue [ ] values = new TypedValue [ 4 ] ;
                // Group code -4 entries are selection-filter grouping operators. The two type-name
                // tests at indexes 1 and 2 are bracketed by the operators from
                // GetEncodedMarkerText and GetMarkupText, and the order of the four entries
                // matters.
                values [ 0 ] = new TypedValue ( -4 , GetEncodedMarkerText () ) ;
                values [ 1 ] = new TypedValue ( ( int ) DxfCode . Start , GetTextTypeName () ) ;
                values [ 2 ] = new TypedValue ( ( int ) DxfCode . Start , GetMTextTypeNameAlt () ) ;
                values [ 3 ] = new TypedValue ( -4 , GetMarkupText () ) ;
                SelectionFilter sf = new SelectionFilter ( values ) ;
                PromptSelectionResult psr = ed . GetSelection ( sf ) ;
                // On OK the alert appends the count to GetFilterResultText. Any other status shows
                // GetSelectedStatusText.
                if ( psr . Status == PromptStatus . OK ) { SelectionSet ss = psr . Value ; Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetFilterResultText () + ss . Count . ToString ( ) ) ; } else Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetSelectedStatusText () ) ;
            }
        }

        /// <summary>
        /// Ungated. Each byte is passed to the encoding named by GetEncodingName(0), the same
        /// encoding GetDefaultLinetypeFileName uses.
        /// </summary>
        public static string BuildAbcText()
        {
            byte[] bytes = new byte[] { 65, 66, 67 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(bytes);
        }

        /// <summary>
        /// Subtracts GetPosition2's Y from GetPosition's Y. For example, Y values of 5.0 and 2.0
        /// give 3.0, and the result is negative when GetPosition lies lower.
        /// </summary>
        public double GetVerticalOffset4()
        {
            return GetPosition().Y - GetPosition2().Y;
        }

        /// <summary>
        /// Twenty UTF-32 bytes give five characters. The table is set only while flag 41880 is off.
        /// </summary>
        public static string BuildMtextText()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41880))
                bytes = new byte[] { 77, 0, 0, 0, 84, 0, 0, 0, 69, 0, 0, 0, 88, 0, 0, 0, 84, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Decoded as UTF-8. The table is set only while flag 41884 is off.
        /// </summary>
        public static string BuildObjectsSelectedText()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41884))
                bytes = new byte[]
                {
                    78, 117, 109, 98, 101, 114, 32, 111, 102, 32, 111, 98, 106, 101,
                    99, 116, 115, 32, 115, 101, 108, 101, 99, 116, 101, 100, 58, 32
                };
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static string GetDefaultLinetypeFileName()
        {
            byte[] bytes = new byte[] { 97, 99, 97, 100, 46, 108, 105, 110 };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(0)).GetString(bytes);
        }

        /// <summary>
        /// Ungated. The pick is restricted to the entity type named by GetUtf8Keyword. The alert
        /// shows GetSelectedCountText plus the count on OK, or GetErrorMessage2 otherwise.
        /// </summary>
        public static void CountTextEntities()
        {
            var ed = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Editor ;
            TypedValue [ ] vs = new TypedValue [ 1 ] ;
            vs [ 0 ] = new TypedValue ( ( int ) DxfCode . Start , GetUtf8Keyword () ) ;
            SelectionFilter sf = new SelectionFilter ( vs ) ;
            PromptSelectionResult psr = ed . GetSelection ( sf ) ;
            if ( psr . Status == PromptStatus . OK ) { SelectionSet ss = psr . Value ; Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetSelectedCountText () + ss . Count . ToString ( ) ) ; } else Autodesk . AutoCAD . ApplicationServices . Core . Application . ShowAlertDialog ( GetErrorMessage2 () ) ;
        }

        /// <summary>
        /// Runs only when flag 41888 is on and freezes the layer named by GetCodeLabel2, creating
        /// it if missing.
        /// </summary>
        public static void FreezeLayer3()
        {
            if (FeatureFlags.FeatureFlags.IsEnabled(41888))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    // Uses the same find-or-create pattern as LockLayer2, so ltr is write-open in
                    // both branches before IsFrozen is set.
                    var lt = tr . GetObject ( db . LayerTableId , OpenMode . ForRead ) as LayerTable ; var layerName = GetCodeLabel2 () ; LayerTableRecord ltr ; if ( lt . Has ( layerName ) == false ) { ltr = new LayerTableRecord () { Name = layerName } ; lt . UpgradeOpen () ; lt . Add ( ltr ) ; tr . AddNewlyCreatedDBObject ( ltr , true ) ; } else ltr = tr . GetObject ( lt [ layerName ] , OpenMode . ForWrite ) as LayerTableRecord ; ltr . IsFrozen = true ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Sixteen UTF-32 bytes give four characters. The table is set only while flag 41892 is
        /// off.
        /// </summary>
        public static string BuildTextLabel()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41892))
                bytes = new byte[] { 84, 0, 0, 0, 69, 0, 0, 0, 88, 0, 0, 0, 84, 0, 0, 0 };
            return System.Text.Encoding.UTF32.GetString(bytes);
        }

        /// <summary>
        /// Only delegates, so any flag checks belong to RunOffsetPolylineDemo.
        /// </summary>
        public static void RunSetupStepTwelve()
        {
            RunOffsetPolylineDemo();
        }

        /// <summary>
        /// The table is set only while flag 41896 is off and is decoded with the encoding named by
        /// GetEncodingName(16).
        /// </summary>
        public static string BuildSelectedCountText()
        {
            byte[] bytes = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41896))
                bytes = new byte[]
                {
                    78, 0, 117, 0, 109, 0, 98, 0, 101, 0, 114, 0, 32, 0, 111, 0, 102, 0, 32, 0,
                    111, 0, 98, 0, 106, 0, 101, 0, 99, 0, 116, 0, 115, 0, 32, 0, 115, 0, 101, 0,
                    108, 0, 101, 0, 99, 0, 116, 0, 101, 0, 100, 0, 58, 0, 32, 0, 50, 0
                };
            return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetEncodingName(16)).GetString(bytes);
        }

        /// <summary>
        /// Mirrors AddLinetypeCircles but runs while flag 41900 is off. The first circle gets 6.4 ×
        /// 0.9 = 5.76 as its effective linetype scale. Celtype is again saved and restored around
        /// the circle creation, and Ltscale stays 6.4.
        /// </summary>
        public static void AddScaledLinetypeCircles()
        {
            if (!FeatureFlags.FeatureFlags.IsEnabled(41900))
            {
                var db = Autodesk . AutoCAD . ApplicationServices . Core . Application . DocumentManager . MdiActiveDocument . Database ;
                using (Transaction tr = db . TransactionManager . StartTransaction ())
                {
                    // The linetype name comes from GetScaledLinetypeName and the file from
                    // GetLinetypeFileName. The file is loaded only if the linetype is not yet in
                    // the table.
                    var old = db . Celtype ; db . Ltscale = 6.4 ; var lt = tr . GetObject ( db . LinetypeTableId , OpenMode . ForRead ) as LinetypeTable ; var lineType = GetScaledLinetypeName () ; if ( lt . Has ( lineType ) == false ) db . LoadLineTypeFile ( lineType , GetLinetypeFileName () ) ; db . Celtype = lt [ lineType ] ;
                    var bt = tr . GetObject ( db . BlockTableId , OpenMode . ForRead ) as BlockTable ;
                    var btr = tr . GetObject ( bt [ BlockTableRecord . ModelSpace ] , OpenMode . ForWrite ) as BlockTableRecord ;
                    var c1 = new Circle ( ) ;
                    c1 . SetDatabaseDefaults ( ) ;
                    c1 . Center = new Point3d ( 5.0 , 2.4 , 0.2 ) ;
                    c1 . Radius = 4.1 ;
                    c1 . LinetypeScale = 0.9 ;
                    btr . AppendEntity ( c1 ) ;
                    tr . AddNewlyCreatedDBObject ( c1 , true ) ;
                    var c2 = new Circle ( ) ;
                    c2 . SetDatabaseDefaults ( ) ;
                    c2 . Center = new Point3d ( 15.0 , 3.1 , 4.0 ) ;
                    c2 . Radius = 6.0 ;
                    btr . AppendEntity ( c2 ) ;
                    tr . AddNewlyCreatedDBObject ( c2 , true ) ;
                    db . Celtype = old ;
                    tr . Commit ();
                }
            }
        }

        /// <summary>
        /// Returns true only if GetPosition lies strictly inside the extents shrunk by margin on
        /// every side. While flag 41904 is off, GetPosition2 must pass the same test first. Each
        /// position getter is called again for every axis check.
        /// </summary>
        public bool IsPointInsideBounds(GeometryExtents.ViewExtents extents)
        {
            double margin = 0;
            Point2d centerPoint;
            Point2d obj1;
            Point2d centerPoint1;
            Point2d obj11;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41904))
            {
                // This margin applies only when flag 41904 is off. When the flag is on, margin stays
                // 0 and the later checks become plain strict containment inside the extents.
                margin = GetScale () * 2.7 ;
                // Any side where GetPosition2 fails returns false before GetPosition is examined.
                centerPoint = GetPosition2() ;
                if ( !( centerPoint . X > extents . GetMinPoint () . X + margin ) )
                    return false ;
                obj1 = GetPosition2() ;
                if ( !( obj1 . X < extents . GetMaxPoint () . X - margin ) )
                    return false ;
                centerPoint1 = GetPosition2() ;
                if ( !( centerPoint1 . Y > extents . GetMinPoint () . Y + margin ) )
                    return false ;
                obj11 = GetPosition2() ;
                if ( !( obj11 . Y < extents . GetMaxPoint () . Y - margin ) )
                    return false ;
            }
            // For example, with GetScale() = 1 the margin is 2.7, so for extents X 0..10 the X
            // value must lie in (2.7, 7.3). A point exactly on that edge fails because every
            // comparison is strict.
            Point2d position = GetPosition() ;
            if ( position . X > extents . GetMinPoint () . X + margin )
            {
                Point2d position1 = GetPosition() ;
                if ( position1 . X < extents . GetMaxPoint () . X - margin )
                {
                    Point2d position2 = GetPosition() ;
                    if ( position2 . Y > extents . GetMinPoint () . Y + margin )
                    {
                        Point2d position3 = GetPosition() ;
                        if ( position3 . Y < extents . GetMaxPoint () . Y - margin )
                            return true ;
                    }
                }
            }
            // Reached when any of the four nested comparisons fails.
            return false ;
        }
    }
}
