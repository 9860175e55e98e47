/*
 * Static AutoCAD routines and string helpers for the MainForm partial class. The drawing routines
 * each take the active document's database, open a transaction, add new entities to a block table
 * record, and commit; nothing is kept if they return before the commit. The selection routines
 * prompt the user with a one-entry filter and report the count in an alert box. The many small
 * helpers turn fixed byte arrays into strings using a specific encoding, and InitializeComponent
 * builds the form's two buttons and two text boxes and wires their events.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

namespace DrawingTools
{
    public partial class MainForm :

 System.Windows.Forms.Form
        {
            /// <summary>
            /// Decodes the byte array as UTF-8; GetRejectMessageUtf7, GetSelectedMessageUtf7 and
            /// GetSelectedMessageUtf8 hold the same byte values.
            /// </summary>
            public static string GetRejectMessage()
            {
                byte[] bytes= new byte[]

 { 78,117,109,98,101,114,32, 111, 102,32,111, 98, 106,101, 99,116,115, 32,115,101,108,101, 99,116,101,100,58,32}

 ;
 return System.Text.Encoding.UTF8.GetString(bytes);
            }

            /// <summary>
            /// Draws a six-vertex lightweight polyline in model space, then adds its offset copies
            /// in the same transaction. Because Closed is never set, the polyline stays open.
            /// </summary>
            public static void DrawOffsetPolyline3()
            {

                    Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

                    using (

Transaction transaction = database.TransactionManager.StartTransaction())
                    {

                        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;

                        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                        Polyline polyline = new

 Polyline();

                        polyline.SetDatabaseDefaults();

                        // AddVertexAt takes the index, the 2D point, the bulge, and the start and
                        // end widths of the segment that begins at that vertex. A bulge such as
                        // 2.3 makes that segment an arc rather than a straight line.
                        polyline.AddVertexAt(0,
                                           new

 Point2d(1.4, 2.0),
                                           2.3, 0.3, 2.3);

                        polyline.AddVertexAt(1,
                                           new

 Point2d(1.0, 2.3),
                                           0.2, 0.3, 3.1);

                        polyline.AddVertexAt(2,
                                           new

 Point2d(6.0, 3.3),
                                           1.0, 2.4, 2.2);

                        polyline.AddVertexAt(3,
                                           new

 Point2d(5.3, 5.2),
                                           4.4, 2.1, 2.1);

                        polyline.AddVertexAt(4,
                                           new

 Point2d(6.2, 8.0),
                                            

3.3, 1.2, 0.3);

                        polyline.AddVertexAt(5,
                                           new

 Point2d(5.4, 2.4),
                                            

4.1, 4.0, 2.1);

                        // The polyline is appended to model space and registered with the
                        // transaction, so it is saved on commit and dropped if the transaction
                        // ends without one.
                        modelSpace.AppendEntity(polyline);

                        transaction.AddNewlyCreatedDBObject(polyline, true);

                        // GetOffsetCurves returns new curves that are not yet in the database and
                        // may return more than one. The sign of 3.26 decides which side of the
                        // polyline the offset falls on.
                        DBObjectCollection offsetCurves = polyline.GetOffsetCurves(3.26);

                        // Every offset curve must be appended and registered just like the source
                        // polyline, or it is never stored in the drawing.
                        foreach (Entity entity

 in offsetCurves)
                        {

                            modelSpace.AppendEntity(entity);

                            transaction.AddNewlyCreatedDBObject(entity, true);
                        }

                        // Without this commit, disposing the transaction discards the polyline and
                        // its offsets.
                        transaction.Commit();
                    }
            }

            /// <summary>
            /// Uses the same bytes as GetRejectMessage but decodes them with UTF-7.
            /// </summary>
            public static string GetRejectMessageUtf7()
            {
                byte[] bytes= new byte[]

 { 78,117,109,98,101,114,32, 111, 102,32,111, 98, 106,101, 99,116,115, 32,115,101,108,101, 99,116,101,100,58,32}

 ;
 return System.Text.Encoding.UTF7.GetString(bytes);
            }

            /// <summary>
            /// Each value is followed by a zero byte, a two-byte little-endian layout. The result
            /// depends on which encoding name ConfigHelper.GetString(16) returns.
            /// </summary>
            public static string GetRejectMessageUnicode()
            {
                byte[] bytes= new byte[]

 { 78, 0,117, 0,109, 0, 98, 0,101, 0,114, 0,32, 0,111, 0,102, 0,32, 0,111, 0, 98, 0,106, 0,101, 0, 99, 0,116, 0,115, 0,32, 0,115, 0,101, 0,108, 0,101, 0, 99, 0,116, 0,101, 0,100, 0,58, 0,32, 0}

 ;
 return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
            }

            /// <summary>
            /// Creates the controls between SuspendLayout and ResumeLayout/PerformLayout so layout
            /// is computed once at the end. Control names come from ConfigHelper ids, and the
            /// output box text comes from the resource manager under the key from BuildUtf7TextC.
            /// ControlBox is false, so the title bar has no close button and the form is closed
            /// through its buttons. Clicks go to HandleControlEvent and OnSecondaryButtonClick;
            /// closing and loading go to OnFormClosingSave and OnLoadHandler.
            /// </summary>
            public void InitializeComponent()

 
            {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
                    this.OkButton = new

 System.Windows.Forms.Button();
                    this.CancelButton = new

 System.Windows.Forms.Button();
                    this.OutputTextBox = new

 System.Windows.Forms.TextBox();
                    this.InputTextBox = new

 System.Windows.Forms.TextBox();
                    this.SuspendLayout();
                    this.OkButton.Location = new

 System.Drawing.Point(336, 172);
                    this.OkButton.Name = FeatureFlags.ConfigHelper.GetString(183866);
                    this.OkButton.Size = new

 System.Drawing.Size(75, 26);
                    this.OkButton.TabIndex = 2;
                    this.OkButton.Text = GetUtf7Label3();
                    this.OkButton.UseVisualStyleBackColor = true;
                    this.OkButton.Click += new System.EventHandler(this.HandleControlEvent);
                    this.CancelButton.Location = new

 System.Drawing.Point(419, 171);
                    this.CancelButton.Name = FeatureFlags.ConfigHelper.GetString(183888);
                    this.CancelButton.Size = new

 System.Drawing.Size(76, 23);
                    this.CancelButton.TabIndex = 3;
                    this.CancelButton.Text = GetUtf8Label2();
                    this.CancelButton.UseVisualStyleBackColor = true;
                    this.CancelButton.Click += 

new System.EventHandler(this.OnSecondaryButtonClick);
                    this.OutputTextBox.Location = new

 System.Drawing.Point(12, 44);
                    this.OutputTextBox.Multiline = true;
                    this.OutputTextBox.Name = FeatureFlags.ConfigHelper.GetString(183910);
                    this.OutputTextBox.ReadOnly = true;
                    this.OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                    this.OutputTextBox.Size = new

 System.Drawing.Size(481, 121);
                    this.OutputTextBox.TabIndex = 2;
                    this.OutputTextBox.Text = resources.GetString(BuildUtf7TextC());
                    this.InputTextBox.Location = new

 System.Drawing.Point(12, 12);
                    this.InputTextBox.Name = FeatureFlags.ConfigHelper.GetString(183932);
                    this.InputTextBox.Size = new

 System.Drawing.Size(480, 23);
                    this.InputTextBox.TabIndex = 2;
                    this.InputTextBox.Text = GetNamespacePrefixText();
                    this.AutoScaleDimensions = new

 System.Drawing.SizeF(6F, 12F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new

 System.Drawing.Size(506, 206);
                    this.ControlBox = false;
                    this.Controls.Add(this.InputTextBox);
                    this.Controls.Add(this.OutputTextBox);
                    this.Controls.Add(this.CancelButton);
                    this.Controls.Add(this.OkButton);
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    this.Name = FeatureFlags.ConfigHelper.GetString(183954);
                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    this.Text = GetPackedValue();
                    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingSave);
                    this.Load += new System.EventHandler(this.OnLoadHandler);
                    this.ResumeLayout(false);
                    this.PerformLayout();
            }

            public static string GetSelectedMessageUnicode()
            {
                byte[] bytes= new byte[]

 { 78, 0,117, 0,109, 0, 98, 0,101, 0,114, 0,32, 0,111, 0,102, 0,32, 0,111, 0, 98, 0,106, 0,101, 0, 99, 0,116, 0,115, 0,32, 0,115, 0,101, 0,108, 0,101, 0, 99, 0,116, 0,101, 0,100, 0,58, 0,32, 0}

 ;
 return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
            }

            public static string GetSelectedMessageUtf7()
            {
                byte[] bytes= new byte[]

 { 78,117,109,98,101,114,32, 111, 102,32,111, 98, 106,101, 99,116,115, 32,115,101,108,101, 99,116,101,100,58,32}

 ;
 return System.Text.Encoding.UTF7.GetString(bytes);
            }

            /// <summary>
            /// Prompts for a selection that keeps only objects whose block name (DXF code 2) equals
            /// GetFilterTypeName.
            /// </summary>
            public static void SelectBlocksAndCount()
            {
                Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                // The filter array has one slot, filled at index 0.
                TypedValue[] filterValues = new TypedValue[1];
                filterValues.SetValue(new

 TypedValue((int)DxfCode.BlockName, GetFilterTypeName()), 0);
                SelectionFilter filter = new

 SelectionFilter(filterValues);
                PromptSelectionResult selectionResult = editor.GetSelection(filter);

                // Any status other than OK, including a cancel, shows the fallback text instead of
                // a count.
                if (selectionResult.Status == PromptStatus.OK)
                {
                    SelectionSet selectionSet = selectionResult.Value;
                    // The count is appended as plain text to the prefix, so five objects give the
                    // prefix followed by "5".
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountPrefix4() + selectionSet.Count.ToString());
                }

                else

 Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountText());
            }

            /// <summary>
            /// Delegates directly to RunQuinaryAction.
            /// </summary>
            public static void RunDrawStep()
            {

                RunQuinaryAction();
            }

            /// <summary>
            /// Asks the user to pick from three keywords, then draws one fixed line into the space
            /// the answer selects.
            /// </summary>
            public static void DrawLineWithKeywords2()

 
            {

                    Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

 
                    Database database = document.Database;

 
                    using (Transaction transaction = database.TransactionManager.StartTransaction())

 
                    {

 
                        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;

 
                        PromptKeywordOptions keywordOptions = new PromptKeywordOptions("");

 
                        keywordOptions.Message = FeatureFlags.ConfigHelper.GetString(550);

 
                        keywordOptions.Keywords.Add(GetModelLabelB());

 
                        keywordOptions.Keywords.Add(GetPaperLabel4());

 
                        keywordOptions.Keywords.Add(GetLayerLabel());

 
                        // With AllowNone false, pressing Enter alone is not accepted as an answer.
                        keywordOptions.AllowNone = false;

 
                        // The keyword list is added to the prompt message, so the message only
                        // needs the leading text.
                        keywordOptions.AppendKeywordsToMessage = true;

 
                        PromptResult keywordResult = document.Editor.GetKeywords(keywordOptions);

 
                        // Returning here disposes the transaction uncommitted, so the drawing is
                        // not changed.
                        if (keywordResult.Status == PromptStatus.Cancel)
                        {
                            return;
                        }

 
                        BlockTableRecord targetSpace;

 
                        // The comparison uses GetModelNameUnicode, not the GetModelLabelB value
                        // that was added as a keyword. This branch is taken only when the two
                        // return equal strings.
                        if (keywordResult.StringResult == GetModelNameUnicode())

 
                        {
                            targetSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                        }

 
                        else if (keywordResult.StringResult == GetPaperUtf32Label())

 
                        {
                            targetSpace = transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
                        }

 
                        else

 
                        {
                            // Any uncancelled result that matches neither comparison above lands
                            // here and draws into the current space, whichever space that is.
                            targetSpace = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
                        }

 
                        // Both endpoints carry different Z values (3.0 and 0.4), so the line is
                        // not flat in the XY plane.
                        Line line = new Line(new Point3d(4.2, 8.2, 3.0), new Point3d(12.4, 10.3, 0.4));

 
                        // Applies the database's current defaults, such as layer and color, to the
                        // new line.
                        line.SetDatabaseDefaults();

 
                        targetSpace.AppendEntity(line);

 
                        transaction.AddNewlyCreatedDBObject(line, true);

 
                        transaction.Commit();
                    }
            }

            /// <summary>
            /// Decodes five bytes with UTF-8.
            /// </summary>
            public static string GetDefaultLabel()
            {
                byte[] bytes=

 new byte[]

 { 86, 105, 101, 119, 49}

 ;
 return System.Text.Encoding.UTF8.GetString(bytes);
            }

            public static string GetSelectedMessageUtf8()
            {
                byte[] bytes= new byte[]

 { 78,117,109,98,101,114,32, 111, 102,32,111, 98, 106,101, 99,116,115, 32,115,101,108,101, 99,116,101,100,58,32}

 ;
 return System.Text.Encoding.UTF8.GetString(bytes);
            }

            /// <summary>
            /// Two bytes per character, decoded with the encoding named by
            /// ConfigHelper.GetString(16).
            /// </summary>
            public static string GetEmptyElementTag()
            {
                byte[] bytes=

 new byte[]

 { 60, 0, 62, 0}

 ;
 return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
            }

            /// <summary>
            /// Uses the bytes of GetRejectMessageUnicode plus one extra two-byte character at the
            /// end.
            /// </summary>
            public static string GetRejectedEntityMessage()
            {
                byte[] bytes= new byte[]

 { 78, 0,117, 0,109, 0, 98, 0,101, 0,114, 0,32, 0,111, 0,102, 0,32, 0,111, 0, 98, 0,106, 0,101, 0, 99, 0,116, 0,115, 0,32, 0,115, 0,101, 0,108, 0,101, 0, 99, 0,116, 0,101, 0,100, 0,58, 0,32, 0,48, 0}

 ;
 return System.Text.Encoding.GetEncoding(FeatureFlags.ConfigHelper.GetString(16)).GetString(bytes);
            }

            /// <summary>
            /// Same flow as SelectBlocksAndCount, but the filter matches DXF code 3 (dimension
            /// style name) and uses a different count prefix.
            /// </summary>
            public static void SelectEntitiesAndCount()
            {
                Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                TypedValue[] filterValues = new TypedValue[1];
                filterValues.SetValue(new

 TypedValue((int)DxfCode.DimStyleName, GetFilterTypeName()), 0);
                SelectionFilter filter = new

 SelectionFilter(filterValues);
                PromptSelectionResult selectionResult = editor.GetSelection(filter);

                if (selectionResult.Status == PromptStatus.OK)
                {
                    SelectionSet selectionSet = selectionResult.Value;
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountLabel2() + selectionSet.Count.ToString());
                }

                else

 Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedCountText());
            }

            /// <summary>
            /// UTF-32 uses four bytes per character, so these 20 bytes decode to 5 characters.
            /// </summary>
            public static string GetUtf32Message()
            {
                byte[] bytes=

 new byte[]

 { 42,0,0,0, 84,0,0,0, 104,0,0,0, 101,0,0,0, 42,0,0,0}

 ;
 return System.Text.Encoding.UTF32.GetString(bytes);
            }

            /// <summary>
            /// Decodes the byte array with UTF-7.
            /// </summary>
            public static string GetResourcePath()
            {
                byte[] bytes= new byte[]

 { 67,58,47,65,117,116,111,67,65,68,47,70,111,110, 116,115,47, 98,105,103,102,111,110,116,46,115,104,120}

 ;
 return System.Text.Encoding.UTF7.GetString(bytes);
            }

            /// <summary>
            /// Delegates directly to RunImportStep.
            /// </summary>
            public static void RunThirdCommand()
            {

                RunImportStep();
            }

            /// <summary>
            /// With four bytes per character, these 24 bytes decode to 6 characters under UTF-32.
            /// </summary>
            public static string GetUtf32Label5()
            {
                byte[] bytes=

 new byte[]

 { 110,120,0,0, 154,91,0,0, 40, 0,0,0, 38, 0,0,0, 69, 0,0,0, 41, 0,0,0 }

 ;
 return System.Text.Encoding.UTF32.GetString(bytes);
            }

            /// <summary>
            /// Delegates directly to RunSelectionCommand.
            /// </summary>
            public static void RunCloseCommand()
            {

                RunSelectionCommand();
            }
        }
}
