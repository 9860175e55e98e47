/*
 * Static drawing commands that act on the active AutoCAD document: they list layer names, add
 * polylines, an aligned dimension, an MText with a leader and a feature control frame to model
 * space, create or erase named views, restore a layer state, clone layer records and count a
 * crossing selection. Each database change opens its own transaction, gets model space or the
 * relevant symbol table, appends the new object, registers it with the transaction and commits.
 * Many commands check a FeatureFlags flag first: some run only when their flag is set, others only
 * when it is not. The class keeps no shared state; names and captions come from helper methods,
 * some of which decode byte arrays here, and from FeatureFlags.GetText.
 */
using System;
using System.Text;
using System.ComponentModel;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

namespace QuickPlot
{
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]

    public partial class DrawingCommands
    {				
		public static void ListLayerNames3()
		{
            // Returns before touching the database when flag 4068 is set; the other commands that
            // check a flag follow the same check-then-work pattern.
            if (FeatureFlags.FeatureFlags.IsFlagSet(4068)) return;
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForRead) as LayerTable;
                string layerNames = String.Empty;
                // Every layer record's name is appended after the GetText(34) separator, so the
                // separator also comes before the first name. The string is rebuilt on each pass,
                // so its cost grows with the number of layers.
                foreach (ObjectId id in lt)
                {
                    LayerTableRecord ltr = tr.GetObject(id, OpenMode.ForRead) as LayerTableRecord;
                    layerNames += FeatureFlags.FeatureFlags.GetText(34) + ltr.Name;
                }
                // The transaction is only read from and is never committed, so disposing it leaves
                // the drawing unchanged.
                Application.ShowAlertDialog(GetLayerListHeader() + layerNames);
            }
		}

		public static void AddPolylineToModelSpace()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(4072))
            {
        		Database db = Application.DocumentManager.MdiActiveDocument.Database;
        	    using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			
        		    Polyline ply = new Polyline();
			
        		    ply.SetDatabaseDefaults();
			
        		    // In each vertex call, the three numbers after the point are the segment's
        		    // bulge, start width and end width.
        		    ply.AddVertexAt(4, new Point2d(5.1, 5.2), 1.2, 4.3, 2.3);
        		    ply.AddVertexAt(5, new Point2d(4.0, 7.2), 4.0, 0.0, 4.3);
        		    ply.AddVertexAt(2, new Point2d(5.4, 4.2), 2.1, 1.3, 4.4);
        		    ply.AddVertexAt(6, new Point2d(3.3, 3.2), 0.3, 1.3, 3.4);
        		    ply.AddVertexAt(5, new Point2d(7.4, 4.0), 2.2, 3.1, 3.0);
        		    ply.AddVertexAt(6, new Point2d(7.3, 5.1), 4.0, 3.2, 3.3);
			
        		    ply.Closed = true;
        		    // Scaling by 0.5 about the base point moves each vertex halfway toward it. For
        		    // example, (5.1, 5.2) becomes x = 4 + 0.5·(5.1−4) = 4.55 and y = 5.26 +
        		    // 0.5·(5.2−5.26) = 5.23.
        		    ply.TransformBy(Matrix3d.Scaling(0.5, new Point3d(4, 5.26, 0.1)));
			
        		    // AppendEntity must run before AddNewlyCreatedDBObject, because the
        		    // transaction can only track an object that is already in the database.
        		    // Without the Commit, disposing the transaction would undo both steps.
        		    btr.AppendEntity(ply);
        		    tr.AddNewlyCreatedDBObject(ply, true);
        		    tr.Commit();
        	    }
            }
        }

	public static string GetUtf32ShortTokenA(){ 
		// Eight bytes at four bytes per UTF-32 code unit decode to two characters.
		byte[] bytes = new byte[] { 120, 0, 0, 0,50, 0, 0, 0};
		return Encoding.UTF32.GetString(bytes);
	}

	public static void AddAlignedDimension2()
        {
            // This command runs only when flag 4076 is clear, the opposite of the polyline command
            // above.
            if (!FeatureFlags.FeatureFlags.IsFlagSet(4076))
            {
        		Database db = Application.DocumentManager.MdiActiveDocument.Database;
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			
        		    AlignedDimension lde = new AlignedDimension();
			    
        		    lde.SetDatabaseDefaults();
			    
        		    lde.XLine1Point = new Point3d(9.4, 4.3, 3.2);
        		    lde.XLine2Point = new Point3d(13.4, 6.4, 1.2);
        		    lde.DimLinePoint = new Point3d(8.6, 8, 4.2);
        		    // Uses the drawing's current dimension style, so the dimension's look follows
        		    // whatever style is active.
        		    lde.DimensionStyle = db.Dimstyle;
			    // Setting DimensionText replaces the measured distance with the text from
			    // GetEncodedNoteText.
			    lde.DimensionText = GetEncodedNoteText();
			
        		    btr.AppendEntity(lde);
        		    tr.AddNewlyCreatedDBObject(lde, true);
        		    tr.Commit(); 
        	    }
            }
        }

		public static void AddRotatedPolyline2()
        {
            if (!FeatureFlags.FeatureFlags.IsFlagSet(4080))
            {
        		Document doc = Application.DocumentManager.MdiActiveDocument;
        		Database db = doc.Database;
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

        		    Polyline ply = new Polyline();
			    
        		    ply.SetDatabaseDefaults();
			    
        		    ply.AddVertexAt(4, new Point2d(4.1, 4.2), 4.4, 4.3, 2.4);
        		    ply.AddVertexAt(1, new Point2d(1.3, 5.3), 0.2, 0, 3.0);
        		    ply.AddVertexAt(6, new Point2d(4.0, 4.1), 4.1, 1.4, 4.3);
        		    ply.AddVertexAt(4, new Point2d(6.4, 7), 1.3, 2.1, 4.0);
        		    ply.AddVertexAt(8, new Point2d(8.1, 7.2), 0.4, 4.0, 2.2);
        		    ply.AddVertexAt(9, new Point2d(7.4, 4), 3.4, 2.1, 3.4);
			    
        		    ply.Closed = true;
			    
        		    CoordinateSystem3d cs = doc.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d;
        		    // Rotates by 2.7858 radians (about 159.6°) around the current UCS Z axis
        		    // through (8.2, 7.29, 1.2). The same polyline can therefore land in a
        		    // different place when the UCS changes.
        		    ply.TransformBy(Matrix3d.Rotation(2.7858, cs.Zaxis, new Point3d(8.2, 7.29, 1.2)));
			    
        		    btr.AppendEntity(ply);
        		    tr.AddNewlyCreatedDBObject(ply, true);
        		    tr.Commit();
        	    }
            }
        }

		public static void AddMTextWithLeader()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(4084))
            {
        		Database db = Application.DocumentManager.MdiActiveDocument.Database;    
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			
        		    MText txt = new MText();
			    
        		    txt.SetDatabaseDefaults();

        		    txt.Contents = GetLeaderText();
        		    txt.Location = new Point3d(5, 5, 0);
        		    // A width of 2 makes the MText wrap its contents at two drawing units.
        		    txt.Width = 2;
			
        		    btr.AppendEntity(txt);
        		    // The MText is added to the database before the leader, because the leader
        		    // needs the text's ObjectId, which the text gets only once it is in the
        		    // database.
        		    tr.AddNewlyCreatedDBObject(txt, true);

        		    Leader lead = new Leader();
			    
        		    lead.SetDatabaseDefaults();
			    
        		    lead.AppendVertex(new Point3d(0, 0, 0));
        		    lead.AppendVertex(new Point3d(4, 4, 0));
        		    lead.AppendVertex(new Point3d(4, 5, 0));
        		    lead.HasArrowHead = true;
			
        		    btr.AppendEntity(lead);
        		    tr.AddNewlyCreatedDBObject(lead, true);
			
        		    // Links the annotation only after both objects are in the database.
        		    // EvaluateLeader then recomputes the leader's geometry against that text.
        		    lead.Annotation = txt.ObjectId;
			
        		    lead.EvaluateLeader();
			
			        tr.Commit();
        	    }
            }
        }

		public static void RunDimensionStep()
        {
            // Calls AddAlignedDimension2 with no check of its own, so flag 4076 alone decides
            // whether anything is drawn.
            AddAlignedDimension2();
		}

		public static void RestoreLayerState()
        {
			LayerStateManager lsm = Application.DocumentManager.MdiActiveDocument.Database.LayerStateManager;
			string ls = GetLinetypeTypeName();

			// Checking HasLayerState first keeps RestoreLayerState from being called for a name
			// that isn't stored, so a missing state does nothing.
			if (lsm.HasLayerState(ls))
			{
                // ObjectId.Null means no viewport is targeted, and the mask limits the restore to
                // color and linetype, so other layer properties keep their current values.
                lsm.RestoreLayerState(ls, ObjectId.Null, 1, LayerStateMasks.Color | LayerStateMasks.LineType);
			}
		}

	public static string GetUtf32DigitText(){ 
		// Four bytes form one UTF-32 code unit, so this returns a single character.
		byte[] bytes = new byte[] { 50, 0, 0, 0};
		return Encoding.UTF32.GetString(bytes);
	}

	public static string GetUtf7LabelText(){ 
		byte[] bytes = new byte[] { 79, 108, 100, 67, 111, 108, 111, 114, 76, 105, 110, 101, 116, 121, 112, 101};
		return Encoding.UTF7.GetString(bytes);
	}

	public static string GetUtf8NoticeText(){ 
		byte[] bytes = new byte[] { 84, 104, 101, 32, 108, 97, 121, 101, 114, 115, 32, 105, 110, 32, 116, 104, 105, 115, 32, 100, 114, 97, 119, 105, 110, 103, 32, 97, 114, 101, 58, 32};
		return Encoding.UTF8.GetString(bytes);
	}

	public static string GetCodePageViewText(){ 
		byte[] bytes = new byte[] { 86, 105, 101, 119, 49};
		// GetEncoding throws when the name from GetText(0) is not a known encoding, so this helper
		// depends on that text being valid.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0))	.GetString(bytes);
	}

		public static void AddClosedPolyline()
        {
            if (FeatureFlags.FeatureFlags.IsFlagSet(4096))
            {
        		Database db = Application.DocumentManager.MdiActiveDocument.Database;
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

        		    Polyline ply = new Polyline();
			    
        		    ply.SetDatabaseDefaults();
			    
        		    ply.AddVertexAt(0, new Point2d(3.1, 2.1), 3.1, 3.1, 2.3);
        		    ply.AddVertexAt(1, new Point2d(3.1, 7.1), 3.1, 2.2, 2.1);
        		    ply.AddVertexAt(6, new Point2d(4, 4.4), 4.3, 0.4, 4.4);
        		    ply.AddVertexAt(3, new Point2d(4.3, 4), 3.1, 2.0, 1.4);
        		    ply.AddVertexAt(6, new Point2d(7, 6.2), 4.3, 0.3, 2.4);
        		    ply.AddVertexAt(9, new Point2d(7.4, 2.4), 4.2, 4.0, 2.4);
			    
        		    ply.Closed = true;
        		    ply.TransformBy(Matrix3d.Scaling(0.7, new Point3d(4, 4.28, 3.1)));
			    
        		    btr.AppendEntity(ply);
        		    tr.AddNewlyCreatedDBObject(ply, true);
			
			        tr.Commit();
        	    }
            }
        }

		/// <summary>
		/// Runs only when flag 4100 is clear.
		/// </summary>
		public static void CreateViewIfMissing()
        {
            if (!FeatureFlags.FeatureFlags.IsFlagSet(4100))
            {
        		Document doc = Application.DocumentManager.MdiActiveDocument;
        		Database db = doc.Database;
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    ViewTable vt = tr.GetObject(db.ViewTableId, OpenMode.ForRead) as ViewTable;
			
			        // Commit runs only inside this branch. When a view with that name already
			        // exists, the transaction is disposed with no change.
			        if(!vt.Has(GetViewName()))
			        {
        			    // The view table was opened for read, so it must be upgraded to write
        			    // before Add. Otherwise Add would fail.
        			    vt.UpgradeOpen();
			
        			    ViewTableRecord vtr = new ViewTableRecord{
        				    Name = GetNewViewName()
        			    };
			
        			    vt.Add(vtr);
        			    tr.AddNewlyCreatedDBObject(vtr, true);
			
        			    // Makes the new view current before the commit, while the record is still
        			    // in the transaction.
        			    doc.Editor.SetCurrentView(vtr);
			
			            tr.Commit();
			        }
        	    }
            }
        }

		public static void AddFeatureControlFrame4()
        {
            if (!FeatureFlags.FeatureFlags.IsFlagSet(4104))
            {
        		Database db = Application.DocumentManager.MdiActiveDocument.Database;
		
        		using (Transaction tr = db.TransactionManager.StartTransaction())
                {
        		    BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
        		    BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
			    
        		    FeatureControlFrame fcf = new FeatureControlFrame();
			    
        		    fcf.SetDatabaseDefaults();

        		    // The frame's contents come entirely from GetFeatureControlText, and its
        		    // location is fixed at (5, 5, 0).
        		    fcf.Text = GetFeatureControlText();
        		    fcf.Location = new Point3d(5, 5, 0);
			
        		    btr.AppendEntity(fcf);
        		    tr.AddNewlyCreatedDBObject(fcf, true);

			        tr.Commit();
        	    }
            }
        }

	public static string GetCodePageViewNameWide(){ 
		byte[] bytes = new byte[] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0};
		// Decodes the same bytes with the same encoding lookup as GetUnicodeViewText, so both
		// helpers return equal strings.
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16))	.GetString(bytes);
	}

	public static void CloneLayerRecord()
    {
        Database db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForWrite) as LayerTable;
            // The table indexer throws if no layer has the name from DecodeUtf8Short. Clone
            // returns a copy that is not in the database, so renaming it leaves the source layer
            // untouched.
            LayerTableRecord ltr = tr.GetObject(lt[DecodeUtf8Short()], OpenMode.ForRead).Clone() as LayerTableRecord;
			
			ltr.Name = FeatureFlags.FeatureFlags.GetText(176);
			
			// Add fails if a layer named GetText(176) already exists. A second run, or running
			// CloneFirstLayerRecord after this method, fails at this point.
			lt.Add(ltr);
			tr.AddNewlyCreatedDBObject(ltr, true);
			
			tr.Commit();			
		}
    }

	public static string GetUtf32ShortText(){ 
		byte[] bytes = new byte[] { 65, 0, 0, 0, 78, 0, 0, 0, 83, 0, 0, 0, 73, 0, 0, 0, 51, 0, 0, 0, 49, 0, 0, 0};
		return Encoding.UTF32.GetString(bytes);	
	}

	public static string GetUnicodeViewText(){ 
		byte[] bytes = new byte[] { 86, 0, 105, 0, 101, 0, 119, 0, 49, 0};
		return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString(bytes);
	}

	public static void DeleteViewIfExists()
    {
        Database db = Application.DocumentManager.MdiActiveDocument.Database;
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            ViewTable vt = tr.GetObject(db.ViewTableId, OpenMode.ForRead) as ViewTable;
			// Commit and Erase happen only when the view exists. Otherwise the transaction ends
			// with nothing changed.
			if (vt.Has(GetViewToDeleteName()))
			{
                vt.UpgradeOpen();
				ObjectId vId = vt[GetViewToDeleteKey()];
                ViewTableRecord vtr = tr.GetObject(vId, OpenMode.ForWrite) as ViewTableRecord;
				// Erase only marks the record as erased; the Commit that follows makes the removal
				// part of the drawing.
				vtr.Erase();
                tr.Commit();
			}
		}
	}

	public static string GetUtf7FileText(){ 
		byte[] bytes = new byte[] { 97, 99, 97, 100, 46, 100, 119, 116};
		return Encoding.UTF7.GetString(bytes);
	}

		public static void CountCrossingSelection()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;

            // Picks objects that lie inside or cross the window from (2, 2) to (10, 8). This kind
            // of selection works on what is shown on screen, so the result can change with the
            // current zoom.
            PromptSelectionResult selRes = ed.SelectCrossingWindow(new Point3d(2, 2, 0), new Point3d(10, 8, 0));

            // Any status other than OK, including an empty selection, leads to the failure message
            // instead of a count.
            if (selRes.Status == PromptStatus.OK)
            {
                SelectionSet ss = selRes.Value;
                Application.ShowAlertDialog(GetSelectionCountPrefix() + ss.Count.ToString());
            }
            else
            {
                Application.ShowAlertDialog(GetSelectionFailedText());
            }
        }

		public static void CloneFirstLayerRecord()
        {
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                LayerTable lt = tr.GetObject(db.LayerTableId, OpenMode.ForWrite) as LayerTable;
                // Same steps as CloneLayerRecord, but the source layer name comes from
                // GetSourceLayerName, and the target name is again GetText(176), so the
                // duplicate-name rule applies across both methods.
                LayerTableRecord ltr = tr.GetObject(lt[GetSourceLayerName()], OpenMode.ForRead).Clone() as LayerTableRecord;

                ltr.Name = FeatureFlags.FeatureFlags.GetText(176);

                lt.Add(ltr);
                tr.AddNewlyCreatedDBObject(ltr, true);

                tr.Commit();
            }
        }

    }
}
