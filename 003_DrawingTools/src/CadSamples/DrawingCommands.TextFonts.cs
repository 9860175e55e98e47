/*
 * Holds AutoCAD command helpers of two kinds: routines that act on the active drawing, and static
 * helpers that turn fixed byte tables into strings used as alert text, selection filter values,
 * font names and entity contents. The editing routines open the active database in a transaction,
 * change the current text style, the layer table or model space, and commit; several of them run
 * only when a FeatureFlags.IsEnabled check passes or fails. The string helpers decode either with
 * a fixed encoding (UTF-8, UTF-7, UTF-32) or with an encoding whose name comes from
 * FeatureFlags.GetText, and some build their byte table only while a flag is off. The two
 * selection routines feed these strings into SelectionFilter values and alert dialogs, and a few
 * instance methods simply forward to other members of the partial class.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Colors;
using PromptStringOptions = Autodesk.AutoCAD.EditorInput.PromptStringOptions;
using PromptResult = Autodesk.AutoCAD.EditorInput.PromptResult;
using Autodesk.AutoCAD.Geometry;
using PromptSelectionResult = Autodesk.AutoCAD.EditorInput.PromptSelectionResult;
using PromptSelectionOptions = Autodesk.AutoCAD.EditorInput.PromptSelectionOptions;
using PromptKeywordOptions = Autodesk.AutoCAD.EditorInput.PromptKeywordOptions;
using PromptEntityOptions = Autodesk.AutoCAD.EditorInput.PromptEntityOptions;
using PromptNestedEntityOptions = Autodesk.AutoCAD.EditorInput.PromptNestedEntityOptions;
using PromptPointOptions = Autodesk.AutoCAD.EditorInput.PromptPointOptions;
namespace CadSamples
{
    public partial class DrawingCommands : IComparable<DrawingCommands>
    {
        /// <summary>
        /// Decodes a three-byte table with the encoding named by FeatureFlags.GetText(0), so the
        /// result depends on that lookup; GetAbcLabel decodes the same bytes with UTF-7 instead.
        /// Encoding.GetEncoding throws ArgumentException when the returned name is not a supported
        /// encoding.
        /// </summary>
        public static string GetShortCode()
        {
            byte[] num = new byte[3] { 65, 66, 67 };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(num);
        }
        /// <summary>
        /// Prompts the user for a selection limited by a type filter and reports the outcome in an
        /// alert box; it reads the editor only and changes nothing in the database.
        /// </summary>
        public static void CountSelectedEntities2()
        {
            Editor mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // DxfCode.Start is group code 0, the entity type name, so only entities whose type
            // matches the string from GetEncodedTypeName can be picked.
            TypedValue[] fILTER = new TypedValue[1] { new TypedValue((int)DxfCode.Start, GetEncodedTypeName()) };
            SelectionFilter sELECTIONFILTER = new SelectionFilter(fILTER);
            PromptSelectionResult pROMPTSELECTION = mdiActiveDocument.GetSelection(sELECTIONFILTER);
            // Any status other than OK, such as the user cancelling or an empty pick, falls to the
            // else branch and shows the alternate message instead of a count.
            if (pROMPTSELECTION.Status == PromptStatus.OK)
            {
                SelectionSet sELECTIONSET = pROMPTSELECTION.Value;
                // The alert text is the label followed directly by the count, so any separator has
                // to come from the end of the label string itself.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(SelectionCountLabelUtf32() + sELECTIONSET.Count.ToString());
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUnicodeMessage());
            }
        }
        /// <summary>
        /// Replaces the typeface of the current text style while keeping its other font traits.
        /// FontDescriptor values are not edited in place: a new descriptor is built from the old
        /// one's bold, italic, character set and pitch-and-family fields, with only the name
        /// swapped for GetLabelText(), and assigned back to the record. The style is opened for
        /// write inside the transaction; Regen is called before Commit, and if Commit is never
        /// reached the disposed transaction rolls the change back. ApplyDefaultTextFont and
        /// ApplyFontWithDescriptor follow the same steps with a different name source.
        /// </summary>
        public static void ApplyTextStyleFont()
        {
            Document namelessDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database namelessDatabase = namelessDocument.Database;
            using (Transaction transaction = namelessDatabase.TransactionManager.StartTransaction())
            {
                // Database.Textstyle is the object id of the style currently set as the drawing's
                // default, so the edit touches that one style only.
                TextStyleTableRecord tSTR = transaction.GetObject(namelessDatabase.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor fONT = tSTR.Font;
                FontDescriptor fONT1 = new FontDescriptor(GetLabelText(), fONT.Bold, fONT.Italic, fONT.CharacterSet, fONT.PitchAndFamily);
                tSTR.Font = fONT1;
                namelessDocument.Editor.Regen();
                transaction.Commit();
            }
        }
        /// <summary>
        /// Decodes a four-byte table with the encoding named by FeatureFlags.GetText(0);
        /// GetTextLabelUtf8 holds the same bytes but decodes them as UTF-8.
        /// </summary>
        public static string GetTextLabel()
        {
            byte[] bytes = new byte[4]
            {
            84,
            69,
            88,
            84
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }
        /// <summary>
        /// Builds its byte table only while flag 41352 is off and decodes it as UTF-8. The table
        /// matches the 28 bytes of GetSelectionCountPrefix with one extra trailing byte.
        /// </summary>
        public static string GetSelectionMessage4()
        {
            byte[] array = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41352))
            {
                array = new byte[29]
                {
                78,
                117,
                109,
                98,
                101,
                114,
                32,
                111,
                102,
                32,
                111,
                98,
                106,
                101,
                99,
                116,
                115,
                32,
                115,
                101,
                108,
                101,
                99,
                116,
                101,
                100,
                58,
                32,
                51
                };
            }
            return Encoding.UTF8.GetString(array);
        }
        /// <summary>
        /// Adds a closed lightweight polyline to model space, only when flag 41356 is on. Each
        /// AddVertexAt call takes an index, a 2D point, a bulge and the start and end widths of the
        /// segment that leaves that vertex.
        /// </summary>
        public static void AddPolylineToModelSpace()
        {
            if(FeatureFlags.FeatureFlags.IsEnabled(41356))
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    // The block table is only read to find the model space id; model space itself
                    // must be opened for write before AppendEntity.
                    BlockTable bt = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btr = transaction.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Polyline pLINE = new Polyline();
                    pLINE.SetDatabaseDefaults();
                    // Vertices are inserted at consecutive indexes 0 to 4, so each call appends
                    // after the previous one and the final order matches the listed order.
                    pLINE.AddVertexAt((int)0, new Point2d(4.0,1.0), 2.2,1.4,1.3);
                    pLINE.AddVertexAt((int)1, new Point2d(5.3,5.4), 1.1,4.0,1.4);
                    pLINE.AddVertexAt((int)2, new Point2d(6.0,4.2), 4.3,2.2,0.4);
                    pLINE.AddVertexAt((int)3, new Point2d(4.4,3.3), 3.3,4.3,4.0);
                    pLINE.AddVertexAt((int)4, new Point2d(7.1,6.3), 4.0,4.4,4.4);
                    // The polyline is appended and registered with the transaction before the
                    // remaining edits; because it stays open for write in the same transaction,
                    // the later changes are still saved by Commit.
                    btr.AppendEntity((Entity)pLINE);
                    transaction.AddNewlyCreatedDBObject((DBObject)pLINE, true);
                    // A bulge is the tangent of a quarter of the arc's included angle: 1 gives a
                    // semicircle, so a magnitude of 1.6 gives an arc of about 232 degrees, and the
                    // negative sign makes it run clockwise. This replaces the 3.3 bulge given when
                    // vertex 3 was added.
                    pLINE.SetBulgeAt(3, -1.6);
                    // Index 5 is one past the last existing vertex, so this adds a sixth vertex at
                    // the end; its bulge 2.3 and widths 2.2 to 3.1 apply to the closing segment
                    // once Closed is set.
                    pLINE.AddVertexAt(5, new Point2d(6.4, 3.3),
                    2.3, 2.2, 3.1);
                    // These two calls override the 4.0 start and 4.4 end widths given when vertex
                    // 4 was added, so the segment from vertex 4 to vertex 5 tapers from 3.4 to
                    // 0.5.
                    pLINE.SetStartWidthAt(4, 3.4);
                    pLINE.SetEndWidthAt(4, 0.5);
                    // Closing adds a segment from the last vertex back to vertex 0 without adding
                    // a vertex, so the outline has six segments.
                    pLINE.Closed = true;
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Copies an existing layer under a new name. The source layer is looked up by the name
        /// GetDigitFour returns, and the layer table indexer throws if no layer of that name
        /// exists.
        /// </summary>
        public static void CloneLayerRecord2()
        {
            Database mdiActiveDatabase = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = mdiActiveDatabase.TransactionManager.StartTransaction())
            {
                LayerTable lt = transaction.GetObject(mdiActiveDatabase.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // Clone yields a copy that keeps the source layer's settings but does not yet
                // belong to any database, so it can be renamed and added as a new record.
                LayerTableRecord ltr = ((RXObject)transaction.GetObject(lt[GetDigitFour()], OpenMode.ForRead)).Clone() as LayerTableRecord;
                // The rename has to come before Add, because adding a record whose name already
                // exists in the table throws; the same happens if the name from GetText(176) is
                // already taken.
                ltr.Name = FeatureFlags.FeatureFlags.GetText(176);
                lt.Add(ltr);
                // The new record must be registered with the transaction so that Commit saves it;
                // the layer table was opened for write earlier so that Add is allowed.
                transaction.AddNewlyCreatedDBObject((DBObject)ltr, true);
                transaction.Commit();
            }
        }
        /// <summary>
        /// Decodes a six-byte table with the encoding named by FeatureFlags.GetText(0).
        /// </summary>
        public static string GetEncodedLabelOne2()
        {
            byte[] bytes = new byte[6]
            {
            66,
            111,
            114,
            100,
            101,
            114
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }
        /// <summary>
        /// Forwards to CompareOrder and returns its result unchanged.
        /// </summary>
        public int CompareTo6(DrawingCommands other)
        {
            return CompareOrder(other);
        }
        /// <summary>
        /// Decodes an eight-byte table as UTF-7; the resulting string is the typeface name that
        /// ApplyDefaultTextFont writes into the current text style.
        /// </summary>
        public static string GetFontLabel()
        {
            byte[] array = new byte[8]
            {
            80,
            108,
            97,
            121,
            66,
            105,
            108,
            108
            };
            return Encoding.UTF7.GetString(array);
        }
        /// <summary>
        /// Builds its 56-byte table only while flag 41360 is off and decodes it with the encoding
        /// named by FeatureFlags.GetText(16), so the character count depends on that encoding.
        /// </summary>
        public static string GetUnicodeNotice()
        {
            byte[] array = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41360))
            {
                array = new byte[56]
                {
                78,
                0,
                117,
                0,
                109,
                0,
                98,
                0,
                101,
                0,
                114,
                0,
                32,
                0,
                111,
                0,
                102,
                0,
                32,
                0,
                111,
                0,
                98,
                0,
                106,
                0,
                101,
                0,
                99,
                0,
                116,
                0,
                115,
                0,
                32,
                0,
                115,
                0,
                101,
                0,
                108,
                0,
                101,
                0,
                99,
                0,
                116,
                0,
                101,
                0,
                100,
                0,
                58,
                0,
                32,
                0
                };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(array);
        }
        /// <summary>
        /// Same text style edit as ApplyTextStyleFont, but the new typeface name comes from
        /// GetFontLabel; bold, italic, character set and pitch-and-family are carried over from the
        /// current descriptor.
        /// </summary>
        public static void ApplyDefaultTextFont()
        {
            Document namelessDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database namelessDatabase = namelessDocument.Database;
            using (Transaction transaction = namelessDatabase.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord tSTR = transaction.GetObject(namelessDatabase.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor fONT = tSTR.Font;
                FontDescriptor fONT1 = new FontDescriptor(GetFontLabel(), fONT.Bold, fONT.Italic, fONT.CharacterSet, fONT.PitchAndFamily);
                tSTR.Font = fONT1;
                namelessDocument.Editor.Regen();
                transaction.Commit();
            }
        }
        /// <summary>
        /// Forwards to GetScale and returns its value unchanged.
        /// </summary>
        public double ComputeScale()
        {
            return GetScale();
        }
        /// <summary>
        /// Decodes a five-byte table with the encoding named by FeatureFlags.GetText(0);
        /// GetMtextLabelUtf8 holds the same bytes decoded as UTF-8.
        /// </summary>
        public static string GetMTextCode()
        {
            byte[] bytes = new byte[5]
            {
                77,
                84,
                69,
                88,
                84
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0)).GetString(bytes);
        }
        /// <summary>
        /// Adds an aligned dimension to model space, only while flag 41364 is off. The two
        /// extension line origins fix what is measured, DimLinePoint fixes where the dimension line
        /// is drawn, and the style is the drawing's current dimension style.
        /// </summary>
        public static void AddAlignedDimension3()
        {
            if(!FeatureFlags.FeatureFlags.IsEnabled(41364))
            {
                Database mdiActiveDatabase = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = mdiActiveDatabase.TransactionManager.StartTransaction())
                {
                    BlockTable blockTable = transaction.GetObject(mdiActiveDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord blockTableRecord = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    AlignedDimension aLIGNEDDIMENSION = new AlignedDimension();
                    aLIGNEDDIMENSION.SetDatabaseDefaults();
                    aLIGNEDDIMENSION.XLine1Point = new Point3d(9.4, 7.3, 3.1);
                    aLIGNEDDIMENSION.XLine2Point = new Point3d(11.1, 4.2, 4.1);
                    aLIGNEDDIMENSION.DimLinePoint = new Point3d(10.8, 6.3, 3.2);
                    aLIGNEDDIMENSION.DimensionStyle = mdiActiveDatabase.Dimstyle;
                    // Setting DimensionText replaces the displayed text with the string from
                    // GetEncodedSelectionText instead of the plain measured value.
                    aLIGNEDDIMENSION.DimensionText = GetEncodedSelectionText();
                    blockTableRecord.AppendEntity((Entity)aLIGNEDDIMENSION);
                    transaction.AddNewlyCreatedDBObject((DBObject)aLIGNEDDIMENSION, true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Builds a 20-byte table only while flag 41368 is off and decodes it as UTF-32, which uses
        /// four bytes per character, so the result is five characters long. SelectFilteredEntities
        /// uses it as its entity type filter value.
        /// </summary>
        public static string GetUtf32Label3()
        {
            byte[] array = null;
            if (!FeatureFlags.FeatureFlags.IsEnabled(41368))
            {
                array = new byte[20]
                {
                77,
                0,
                0,
                0,
                84,
                0,
                0,
                0,
                69,
                0,
                0,
                0,
                88,
                0,
                0,
                0,
                84,
                0,
                0,
                0
                };
            }
            return Encoding.UTF32.GetString(array);
        }
        /// <summary>
        /// Adds a multiline text entity to model space, only when flag 41372 is on.
        /// </summary>
        public static void AddMTextEntity2()
        {
            if(FeatureFlags.FeatureFlags.IsEnabled(41372))
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btr = transaction.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    MText mTEXT = new MText();
                    mTEXT.SetDatabaseDefaults();
                    // Location is the insertion point, and a width of 6.0 sets the column width at
                    // which the contents wrap onto new lines.
                    mTEXT.Location = new Point3d(3.4, 6.4, 2.3);
                    mTEXT.Width = 6.0;
                    mTEXT.Contents = GetMTextContents();
                    btr.AppendEntity((Entity)mTEXT);
                    transaction.AddNewlyCreatedDBObject((DBObject)mTEXT, true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Decodes a ten-byte table with the encoding named by FeatureFlags.GetText(16).
        /// </summary>
        public static string GetMtextEncodedLabel()
        {
            byte[] array = new byte[10]
            {
            77,
            0,
            84,
            0,
            69,
            0,
            88,
            0,
            84,
            0
            };
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(array);
        }
        /// <summary>
        /// Decodes four bytes as UTF-32, which yields exactly one character.
        /// </summary>
        public static string GetUtf32Code()
        {
            byte[] array = new byte[4]
            {
            50,
            0,
            0,
            0
            };
            return Encoding.UTF32.GetString(array);
        }
        /// <summary>
        /// Same text style edit as ApplyTextStyleFont, with the new typeface name taken from
        /// GetTitleText.
        /// </summary>
        public static void ApplyFontWithDescriptor()
        {
            Document namelessDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database namelessDatabase = namelessDocument.Database;
            using (Transaction transaction = namelessDatabase.TransactionManager.StartTransaction())
            {
                TextStyleTableRecord tSTR = transaction.GetObject(namelessDatabase.Textstyle, OpenMode.ForWrite) as TextStyleTableRecord;
                FontDescriptor fONT = tSTR.Font;
                FontDescriptor fONT1 = new FontDescriptor(GetTitleText(), fONT.Bold, fONT.Italic, fONT.CharacterSet, fONT.PitchAndFamily);
                tSTR.Font = fONT1;
                namelessDocument.Editor.Regen();
                transaction.Commit();
            }
        }
        /// <summary>
        /// Only calls DrawScaledCircles, so its behaviour is entirely that method's.
        /// </summary>
        public static void RunNestedDemo2()
        {
            DrawScaledCircles();
        }
        /// <summary>
        /// Builds its 28-byte table only while flag 41376 is off and decodes it as UTF-8; the table
        /// is identical to the one in GetSelectionCountPrefix, which checks flag 41388 instead.
        /// </summary>
        public static string GetObjectsSelectedMessage4()
        {
            byte[] array = null;
            if(!FeatureFlags.FeatureFlags.IsEnabled(41376))
            {
                array = new byte[28]
                {
                78,
                117,
                109,
                98,
                101,
                114,
                32,
                111,
                102,
                32,
                111,
                98,
                106,
                101,
                99,
                116,
                115,
                32,
                115,
                101,
                108,
                101,
                99,
                116,
                101,
                100,
                58,
                32
                };
            }
            return Encoding.UTF8.GetString(array);
        }
        /// <summary>
        /// Decodes a six-byte table as UTF-8.
        /// </summary>
        public static string GetEntityLabel()
        {
            byte[] bytes = new byte[6]
            {
                67,
                73,
                82,
                67,
                76,
                69
            };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Decodes the same five bytes as GetMTextCode, but always as UTF-8 rather than through a
        /// looked-up encoding name.
        /// </summary>
        public static string GetMtextLabelUtf8()
        {
            byte[] bytes = new byte[5]
            {
                77,
                84,
                69,
                88,
                84
            };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Builds a 43-byte table only while flag 41380 is off and decodes it as UTF-7.
        /// </summary>
        public static string GetDescriptionText()
        {
            byte[] array = null;
            if(!FeatureFlags.FeatureFlags.IsEnabled(41380))
            {
                array = new byte[43]
                {
                84,
                104,
                105,
                115,
                32,
                105,
                115,
                32,
                97,
                32,
                116,
                101,
                120,
                116,
                32,
                115,
                116,
                114,
                105,
                110,
                103,
                32,
                102,
                111,
                114,
                32,
                116,
                104,
                101,
                32,
                77,
                84,
                101,
                120,
                116,
                32,
                111,
                98,
                106,
                101,
                99,
                116,
                46
                };
            }
            return Encoding.UTF7.GetString(array);
        }
        /// <summary>
        /// Adds an ordinate dimension to model space, only when flag 41384 is on. With UsingXAxis
        /// set to true the dimension reports the X coordinate of DefiningPoint, and LeaderEndPoint
        /// places the end of the leader and the text.
        /// </summary>
        public static void AddOrdinateDimension4()
        {
            if(FeatureFlags.FeatureFlags.IsEnabled(41384))
            {
                Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                using (Transaction transaction = database.TransactionManager.StartTransaction())
                {
                    BlockTable bt = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord btr = transaction.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    OrdinateDimension ordinateDimension = new OrdinateDimension();
                    ordinateDimension.SetDatabaseDefaults();
                    ordinateDimension.UsingXAxis = true;
                    ordinateDimension.DefiningPoint = new Point3d(8.2, 8.1, 4.3);
                    ordinateDimension.LeaderEndPoint = new Point3d(13.0, 8.4, 4.4);
                    ordinateDimension.DimensionStyle = database.Dimstyle;
                    btr.AppendEntity((Entity)ordinateDimension);
                    transaction.AddNewlyCreatedDBObject((DBObject)ordinateDimension, true);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Decodes a seven-byte table as UTF-7; in UTF-7 the number of characters produced need not
        /// equal the number of bytes.
        /// </summary>
        public static string GetPlusLabel()
        {
            byte[] bytes = new byte[7]
            {
                43,
                65,
                68,
                119,
                45,
                111,
                114
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Builds its 28-byte table only while flag 41388 is off and decodes it as UTF-8.
        /// </summary>
        public static string GetSelectionCountPrefix()
        {
            byte[] array = null;
            if(!FeatureFlags.FeatureFlags.IsEnabled(41388))
            {
                array = new byte[28]
                {
                78,
                117,
                109,
                98,
                101,
                114,
                32,
                111,
                102,
                32,
                111,
                98,
                106,
                101,
                99,
                116,
                115,
                32,
                115,
                101,
                108,
                101,
                99,
                116,
                101,
                100,
                58,
                32
                };
            }
            return Encoding.UTF8.GetString(array);
        }
        /// <summary>
        /// Decodes the same three bytes as GetShortCode, but always with UTF-7.
        /// </summary>
        public static string GetAbcLabel()
        {
            byte[] bytes = new byte[3]
            {
                65,
                66,
                67
            };
            return Encoding.UTF7.GetString(bytes);
        }
        /// <summary>
        /// Prompts for a selection restricted by two conditions and reports the outcome in an alert
        /// box.
        /// </summary>
        public static void SelectFilteredEntities()
        {
            Editor et = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Conditions listed side by side in a selection filter are combined with AND, so an
            // entity must match both the type from GetUtf32Label3 (group code 0) and the text
            // value from GetMarkerText (group code 1).
            TypedValue[] array = new TypedValue[2]
            {
            new TypedValue((int)DxfCode.Start, GetUtf32Label3()),
            new TypedValue((int)DxfCode.Text, GetMarkerText())
            };
            SelectionFilter selectionfilter = new SelectionFilter(array);
            PromptSelectionResult prompt = et.GetSelection(selectionfilter);
            // Any status other than OK, including a cancelled prompt or nothing matching the
            // filter, shows the message from GetEmptySelectionMessage instead of a count.
            if (prompt.Status == PromptStatus.OK)
            {
                SelectionSet select = prompt.Value;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedSelectionMessage() + select.Count.ToString());
            }
            else
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEmptySelectionMessage());
            }
        }
        /// <summary>
        /// Builds a 30-byte table only while flag 41392 is off and decodes it with the encoding
        /// named by FeatureFlags.GetText(16).
        /// </summary>
        public static string GetThisIsText()
        {
            byte[] array = null;
            if(!FeatureFlags.FeatureFlags.IsEnabled(41392))
            {
                array = new byte[30]
                {
                84,
                0,
                104,
                0,
                101,
                0,
                32,
                0,
                118,
                0,
                97,
                0,
                108,
                0,
                117,
                0,
                101,
                0,
                32,
                0,
                105,
                0,
                115,
                0,
                32,
                0,
                60,
                0,
                62,
                0
                };
            }
            return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(array);
        }
        /// <summary>
        /// Decodes the same four bytes as GetTextLabel, but always as UTF-8.
        /// </summary>
        public static string GetTextLabelUtf8()
        {
            byte[] bytes = new byte[4]
            {
                84,
                69,
                88,
                84
            };
            return Encoding.UTF8.GetString(bytes);
        }
        /// <summary>
        /// Forwards to CompareTo15 and returns its result unchanged.
        /// </summary>
        public int CompareToOther2(DrawingCommands other)
        {
            return CompareTo15(other);
        }
    }
}
