/*
 * Holds static AutoCAD command bodies and the string helpers they use. Each command reads the
 * active document from the document manager. All but ReplaceTextStyleFont are gated by
 * FeatureFlags.Hum3LrZcNfp with a fixed number, and they run only on one outcome of that check.
 * Commands that write to the drawing follow the same order: open the block table for read, open
 * the target space for write, append the new entity, register it with the transaction, then
 * commit. The query commands show an alert made from a helper string plus a count or an area, and
 * the helpers turn fixed byte arrays into strings with UTF-7, UTF-8, UTF-32 or an encoding picked
 * by FeatureFlags.aBX3LmO8o8Q.
 */
using System;

namespace DrawingTools
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Asks the user for a filtered selection and shows how many objects it holds, or shows a
		/// fixed message when the prompt does not end with OK.
		/// </summary>
		public static void CountSelectedEntities2()
		{
			// Only the false result of Hum3LrZcNfp(38732) does any work; on true the method
			// returns without prompting.
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38732))
			{
			}
			else
			{
				Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				Autodesk.AutoCAD.DatabaseServices.TypedValue[] fTypes = new Autodesk.AutoCAD.DatabaseServices.TypedValue[3];
				// Each filter entry pairs a DXF group code with a value, and an object must match
				// all three entries. Group 0 is the entity type name, which here comes from
				// GetEncodedTypeNameAscii.
				fTypes.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(0, GetEncodedTypeNameAscii()), 0);
				fTypes.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(-8, LoadPromptLiteral()), 1);
				fTypes.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(41, 6), 2);
				Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(fTypes);
				Autodesk.AutoCAD.EditorInput.PromptSelectionResult res = ed.GetSelection(filter);
				// The statuses are compared as ints. Every status other than OK, cancel included,
				// leads to the GetSelectedMessage alert.
				if ((int)res.Status == (int)Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					Autodesk.AutoCAD.EditorInput.SelectionSet ss = res.Value;
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(BuildSelectionMessageUtf32() + ss.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessage());
				}
			}
		}
		/// <summary>
		/// When Hum3LrZcNfp(38736) returns true, buf stays null and UTF7.GetString throws
		/// ArgumentNullException, so the string exists only on the false path.
		/// </summary>
		public static string BuildUtf7Label()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38736))
			{
			}
			else
			{
				// In UTF-7, '+' opens a base64 run and '-' closes it, so these bytes decode to
				// non-ASCII text and not to the letters as written.
				buf = new byte[]{(byte)'+', (byte)'g', (byte)'e', (byte)'p', (byte)'b', (byte)'m', (byte)'k', (byte)'5', (byte)'J', (byte)'T', (byte)'9', (byte)'1', (byte)'b', (byte)'W', (byte)'E', (byte)'9', (byte)'N', (byte)'f', (byte)'2', (byte)'4', (byte)'-'};
			}
			return System.Text.UTF7Encoding.UTF7.GetString(buf);
		}
		public static string BuildUtf7Prompt()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38740))
			{
			}
			else
			{
				// Letters, digits, space and ':' are direct characters in UTF-7, so each byte
				// decodes to the same character.
				buf = new byte[]{(byte)'N', (byte)'u', (byte)'m', (byte)'b', (byte)'e', (byte)'r', (byte)' ', (byte)'o', (byte)'f', (byte)' ', (byte)'o', (byte)'b', (byte)'j', (byte)'e', (byte)'c', (byte)'t', (byte)'s', (byte)' ', (byte)'i', (byte)'n', (byte)' ', (byte)'P', (byte)'i', (byte)'c', (byte)'k', (byte)'f', (byte)'i', (byte)'r', (byte)'s', (byte)'t', (byte)' ', (byte)'s', (byte)'e', (byte)'l', (byte)'e', (byte)'c', (byte)'t', (byte)'i', (byte)'o', (byte)'n', (byte)':', (byte)' ', (byte)'1'};
			}
			return System.Text.UTF7Encoding.UTF7.GetString(buf);
		}
		/// <summary>
		/// Forwards to RunDrawStep and adds no checks of its own.
		/// </summary>
		public static void RunDeferredCommandOne()
		{
			RunDrawStep();
		}
		public static string BuildUtf8TextA()
		{
			// These ASCII bytes map one to one under UTF-8, giving a five-character string.
			byte[] buf = new byte[]{(byte)'P', (byte)'a', (byte)'p', (byte)'e', (byte)'r'};
			return System.Text.UTF8Encoding.UTF8.GetString(buf);
		}
		public static string BuildUnicodeText()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38744))
			{
			}
			else
			{
				// Each character is two bytes, low byte first with a zero high byte: 29
				// characters, 58 bytes. It reads correctly only if the encoding chosen below is
				// 16-bit little-endian.
				buf = new byte[]{(byte)'N', 
0, (byte)'u', 
0, (byte)'m', 
0, (byte)'b', 
0, (byte)'e', 
0, (byte)'r', 
0, (byte)' ', 
0, (byte)'o', 
0, (byte)'f', 
0, (byte)' ', 
0, (byte)'o', 
0, (byte)'b', 
0, (byte)'j', 
0, (byte)'e', 
0, (byte)'c', 
0, (byte)'t', 
0, (byte)'s', 
0, (byte)' ', 
0, (byte)'s', 
0, (byte)'e', 
0, (byte)'l', 
0, (byte)'e', 
0, (byte)'c', 
0, (byte)'t', 
0, (byte)'e', 
0, (byte)'d', 
0, (byte)':', 
0, (byte)' ', 
0, (byte)'2', 
0};
			}
			// The encoding is looked up on each call from the value FeatureFlags.aBX3LmO8o8Q(16)
			// returns, so the result depends on that value.
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(buf);
		}
		public static string BuildUtf7TextB()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38748))
			{
			}
			else
			{
				// Same bytes as in BuildUtf7Label, so both methods return equal strings when their
				// checks take the false branch.
				buf = new byte[]{(byte)'+', (byte)'g', (byte)'e', (byte)'p', (byte)'b', (byte)'m', (byte)'k', (byte)'5', (byte)'J', (byte)'T', (byte)'9', (byte)'1', (byte)'b', (byte)'W', (byte)'E', (byte)'9', (byte)'N', (byte)'f', (byte)'2', (byte)'4', (byte)'-'};
			}
			return System.Text.UTF7Encoding.UTF7.GetString(buf);
		}
		public static void RunDeferredCommandThree()
		{
			CreateAndSetNamedView();
		}
		public static string GetHatchPatternNameUtf7()
		{
			// Every byte is a UTF-7 direct character, so the pattern name decodes unchanged.
			byte[] buf = new byte[]{(byte)'A', (byte)'N', (byte)'S', (byte)'I', (byte)'3', (byte)'1'};
			return System.Text.UTF7Encoding.UTF7.GetString(buf);
		}
		/// <summary>
		/// Collects five picked points, builds a closed polyline from them in memory and shows its
		/// area. The polyline is never added to the drawing.
		/// </summary>
		public static void DrawPolylineFromClicks()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38752))
			{
			}
			else
			{
				Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				Autodesk.AutoCAD.Geometry.Point2dCollection pts = new Autodesk.AutoCAD.Geometry.Point2dCollection();
				Autodesk.AutoCAD.EditorInput.PromptPointOptions opts = new Autodesk.AutoCAD.EditorInput.PromptPointOptions("");
				opts.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1002);
				Autodesk.AutoCAD.EditorInput.PromptPointResult point = doc.Editor.GetPoint(opts);
				// The first point is stored before its status is checked. On cancel the method
				// skips the rest, so that stored value is never read.
				pts.Add(new Autodesk.AutoCAD.Geometry.Point2d(point.Value.X, point.Value.Y));
				if (point.Status != Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel)
				{
					// Four more picks, one message each. With the first pick this fills pts with
					// exactly five points, indexes 0 to 4, which the vertex calls below read.
					for (int i = 1; i <= 4; ++i)
					{
						switch (i)
						{
							case 1:
								opts.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1050);
								break;
							case 2:
								opts.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1100);
								break;
							case 3:
								opts.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1148);
								break;
							case 4:
								opts.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(1198);
								break;
						}
						opts.UseBasePoint = true;
						// The previous pick becomes the base point, so the editor draws a
						// rubber-band line from it while the user picks the next point.
						opts.BasePoint = point.Value;
						point = doc.Editor.GetPoint(opts);
						pts.Add(new Autodesk.AutoCAD.Geometry.Point2d(point.Value.X, point.Value.Y));
						// Only Cancel ends the command early; any other status goes on with the
						// Value the prompt returned.
						if (point.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;
					}
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					try
					{
						// The arguments are index, point, bulge, start width and end width. A
						// non-zero bulge makes the segment from that vertex an arc, so the area
						// covers arcs as well as straight sides.
						pl.AddVertexAt((int)0, (Autodesk.AutoCAD.Geometry.Point2d)pts[0], (double)3.2, (double)2.4, (double)2.0);
						pl.AddVertexAt((int)1, (Autodesk.AutoCAD.Geometry.Point2d)pts[1], (double)1.2, (double)3.3, (double)0.2);
						pl.AddVertexAt((int)2, (Autodesk.AutoCAD.Geometry.Point2d)pts[2], (double)0.1, (double)3.4, (double)2.3);
						pl.AddVertexAt((int)3, (Autodesk.AutoCAD.Geometry.Point2d)pts[3], (double)2.4, (double)3.1, (double)3.4);
						pl.AddVertexAt((int)4, (Autodesk.AutoCAD.Geometry.Point2d)pts[4], (double)4.2, (double)4.4, (double)1.2);
						// Closing adds a segment from vertex 4 back to vertex 0, using vertex 4's
						// bulge of 4.2. Area is read only after this step.
						pl.Closed = true;
						Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectionPromptPrefix() + ((Autodesk.AutoCAD.DatabaseServices.Curve)pl).Area.ToString());
					}
					finally
					{
						// The polyline was never handed to a database or transaction, so this
						// method owns it and must dispose it itself.
						if (pl != null)
						{
							((System.IDisposable)pl).Dispose();
						}
					}
				}
			}
		}
		/// <summary>
		/// Forwards to RunTextStyleCommand.
		/// </summary>
		public static void RunDeferredCommandFour()
		{
			RunTextStyleCommand();
		}
		/// <summary>
		/// Adds one arc dimension with fixed points to model space, using the database's current
		/// dimension style.
		/// </summary>
		public static void AddArcDimensionToModelSpace()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38756))
			{
			}
			else
			{
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction t = db.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = t.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord space = t.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					// The arguments are center, first and second extension-line points, arc point,
					// text and style. The text "<>" from BuildUtf32Tag tells AutoCAD to show the
					// measured value.
					Autodesk.AutoCAD.DatabaseServices.ArcDimension ad = new Autodesk.AutoCAD.DatabaseServices.ArcDimension(new Autodesk.AutoCAD.Geometry.Point3d(4.5, 1.5, 0.0), new Autodesk.AutoCAD.Geometry.Point3d(8d, 4.25, 0.0), new Autodesk.AutoCAD.Geometry.Point3d(0.0, 2.0, 0.0), new Autodesk.AutoCAD.Geometry.Point3d(5.0, 7.0, 0.0), BuildUtf32Tag(), db.Dimstyle);
					((Autodesk.AutoCAD.DatabaseServices.Entity)ad).SetDatabaseDefaults();
					space.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)ad);
					// Registering the new object ties it to the transaction, so it is committed or
					// discarded together with the other changes.
					t.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)ad, true);
					// If the transaction is disposed without this commit, its changes are rolled
					// back and no dimension remains.
					t.Commit();
				}
			}
		}
		/// <summary>
		/// As with the other gated helpers, buf is null when Hum3LrZcNfp(38760) returns true, and
		/// GetString then throws.
		/// </summary>
		public static string BuildUtf8TextC()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38760))
			{
			}
			else
			{
				buf = new byte[]{232, 135, 170, 229, 174, 154, 228, 185, 137, 228, 191, 157, 229, 173, 152, 228, 189, 141, 231, 189, 174};
			}
			return System.Text.UTF8Encoding.UTF8.GetString(buf);
		}
		public static string BuildUtf8TextD()
		{
			byte[] buf = new byte[]{(byte)'P', (byte)'a', (byte)'p', (byte)'e', (byte)'r'};
			return System.Text.UTF8Encoding.UTF8.GetString(buf);
		}
		/// <summary>
		/// Unlike most commands here, this one runs only when Hum3LrZcNfp(38764) returns true. It
		/// adds an open six-vertex polyline and every offset curve made from it.
		/// </summary>
		public static void AddOffsetPolylineToModelSpace()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38764))
			{
				Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction t = db.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = t.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord space = t.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
					((Autodesk.AutoCAD.DatabaseServices.Entity)pl).SetDatabaseDefaults();
					pl.AddVertexAt((int)0, new Autodesk.AutoCAD.Geometry.Point2d(4d, 2.1), (double)3, 3.4, (double)1);
					pl.AddVertexAt((int)1, new Autodesk.AutoCAD.Geometry.Point2d(2.3, 5d), (double)0, 4.1, (double)3);
					pl.AddVertexAt((int)2, new Autodesk.AutoCAD.Geometry.Point2d(6.2, 4.3), (double)4.1, 4.2, 2.4);
					pl.AddVertexAt((int)3, new Autodesk.AutoCAD.Geometry.Point2d(5.3, 2.3), (double)4.2, 2.3, 2.3);
					pl.AddVertexAt((int)4, new Autodesk.AutoCAD.Geometry.Point2d(6.1, 7.3), (double)3.4, (double)0.1, (double)1.1);
					pl.AddVertexAt((int)5, new Autodesk.AutoCAD.Geometry.Point2d(7.0, 4.3), (double)4.1, 2.4, 4.3);
					// The source polyline is appended before offsetting, so it stays in model
					// space beside its offsets.
					space.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)pl);
					t.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)pl, true);
					// GetOffsetCurves returns new entities that belong to no database yet, so the
					// loop must append and register each one, or it is not saved.
					Autodesk.AutoCAD.DatabaseServices.DBObjectCollection ocol = ((Autodesk.AutoCAD.DatabaseServices.Curve)pl).GetOffsetCurves(4.26);
					foreach (Autodesk.AutoCAD.DatabaseServices.Entity ent in ocol)
					{
						space.AppendEntity(ent);
						t.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)ent, true);
					}
					t.Commit();
				}
			}
		}
		/// <summary>
		/// UTF-32 uses four bytes per character, low byte first, so these 8 bytes become the
		/// two-character string "&lt;&gt;".
		/// </summary>
		public static string BuildUtf32Tag()
		{
			byte[] buf = new byte[]{(byte)'<', (byte)'\0', (byte)'\0', (byte)'\0', (byte)'>', (byte)'\0', (byte)'\0', (byte)'\0'};
			return System.Text.UTF32Encoding.UTF32.GetString(buf);
		}
		public static string BuildUtf7TextC()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38768))
			{
			}
			else
			{
				// All bytes are UTF-7 direct characters, including '.', so the text decodes
				// unchanged.
				buf = new byte[]{(byte)'t', (byte)'x', (byte)'t', (byte)'N', (byte)'o', (byte)'t', (byte)'i', (byte)'c', (byte)'e', (byte)'.', (byte)'T', (byte)'e', (byte)'x', (byte)'t'};
			}
			return System.Text.UTF7Encoding.UTF7.GetString(buf);
		}
		/// <summary>
		/// Runs only when Hum3LrZcNfp(38772) returns true. It asks which space to use and adds one
		/// fixed 3D line there.
		/// </summary>
		public static void PromptAndAddLineToSpace()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38772))
			{
				Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
				Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction t = db.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord space;
					Autodesk.AutoCAD.DatabaseServices.BlockTable bt = t.GetObject(db.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.EditorInput.PromptKeywordOptions pko = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions("");
					pko.Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(550);
					pko.Keywords.Add(GetModelLabel3());
					pko.Keywords.Add(GetResourceLabelD());
					pko.Keywords.Add(GetUtf32Label3());
					// AllowNone false means pressing Enter alone is not accepted as an answer.
					// AppendKeywordsToMessage shows the keyword list in the prompt.
					pko.AllowNone = (bool)false;
					pko.AppendKeywordsToMessage = (bool)true;
					Autodesk.AutoCAD.EditorInput.PromptResult pkr = doc.Editor.GetKeywords(pko);
					// The return happens inside the using block, so the transaction is disposed
					// without a commit and nothing is written.
					if (pkr.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;
					// The answer is checked against GetModelUtf32Label and GetPaperTextUtf7, not
					// against the helpers that supplied the keywords. Those pairs must produce
					// equal strings for model or paper space to be chosen.
					if (pkr.StringResult == GetModelUtf32Label())
					{
						space = t.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					}
					else
					if (pkr.StringResult == GetPaperTextUtf7())
					{
						space = t.GetObject(bt[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					}
					else
					{
						// Any answer matching neither label falls back to the current space.
						space = t.GetObject(db.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					}
					// The two endpoints have different Z values, 4.4 and 3.4, so the line is not
					// flat in the XY plane.
					Autodesk.AutoCAD.DatabaseServices.Line l = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(2.0, 7.0, 4.4), new Autodesk.AutoCAD.Geometry.Point3d(12.4, 9.0, 3.4));
					((Autodesk.AutoCAD.DatabaseServices.Entity)l).SetDatabaseDefaults();
					space.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)l);
					t.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)l, true);
					t.Commit();
				}
			}
		}
		/// <summary>
		/// Swaps the typeface of the current text style for GetPlayBillName2's name and keeps its
		/// bold, italic, character set and pitch settings. It runs without any feature check.
		/// </summary>
		public static void ReplaceTextStyleFont()
		{
			Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction t = db.TransactionManager.StartTransaction())
			{
				Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord tr = t.GetObject(db.Textstyle, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.TextStyleTableRecord;
				Autodesk.AutoCAD.GraphicsInterface.FontDescriptor fd = tr.Font;
				// The font descriptor is built new with the copied fields and assigned back whole,
				// because the style is changed through its Font property.
				Autodesk.AutoCAD.GraphicsInterface.FontDescriptor nfd = new Autodesk.AutoCAD.GraphicsInterface.FontDescriptor(GetPlayBillName2(), fd.Bold, fd.Italic, fd.CharacterSet, fd.PitchAndFamily);
				tr.Font = nfd;
				doc.Editor.Regen();
				t.Commit();
			}
		}
		public static string BuildEncodingText()
		{
			byte[] buf = new byte[]{(byte)'>', (byte)'='};
			// The two bytes are decoded with the encoding named by aBX3LmO8o8Q(0), the same lookup
			// BuildEncodedTextF uses.
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(buf);
		}
		public static void RunDeferredCommandTwelve()
		{
			// Forwards to RunLeaderCommand2.
			RunLeaderCommand2();
		}
		/// <summary>
		/// Shows two counts: first the objects selected before the command ran, then the objects
		/// from a new selection prompt.
		/// </summary>
		public static void ReportSelectionCounts2()
		{
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38776))
			{
			}
			else
			{
				Autodesk.AutoCAD.EditorInput.SelectionSet resl;
				Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
				// SelectImplied reads the pickfirst set without prompting. When nothing was
				// preselected its status is not OK and the fallback message is shown.
				Autodesk.AutoCAD.EditorInput.PromptSelectionResult res = ed.SelectImplied();
				if ((int)res.Status == (int)Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					resl = res.Value;
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstCountPrefix() + resl.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetResourceLabelG());
				}
				// The empty array clears the implied selection before the second prompt.
				Autodesk.AutoCAD.DatabaseServices.ObjectId[] dumIds = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
				ed.SetImpliedSelection(dumIds);
				res = ed.GetSelection();
				// Cancel or any other non-OK result of the second prompt shows
				// GetSelectedNumberMessage and no count.
				if ((int)res.Status == (int)Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
				{
					resl = res.Value;
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedMessageG() + resl.Count.ToString());
				}
				else
				{
					Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedNumberMessage());
				}
			}
		}
		public static string BuildUtf8TextE()
		{
			byte[] buf = new byte[]{(byte)'*', (byte)'T', (byte)'h', (byte)'e', (byte)'*'};
			// The five ASCII bytes, asterisks included, decode one to one.
			return System.Text.UTF8Encoding.UTF8.GetString(buf);
		}
		public static string BuildEncodedTextF()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38780))
			{
			}
			else
			{
				// The text ends with ": " so a count can be appended straight after it.
				buf = new byte[]{(byte)'N', (byte)'u', (byte)'m', (byte)'b', (byte)'e', (byte)'r', (byte)' ', (byte)'o', (byte)'f', (byte)' ', (byte)'o', (byte)'b', (byte)'j', (byte)'e', (byte)'c', (byte)'t', (byte)'s', (byte)' ', (byte)'i', (byte)'n', (byte)' ', (byte)'P', (byte)'i', (byte)'c', (byte)'k', (byte)'f', (byte)'i', (byte)'r', (byte)'s', (byte)'t', (byte)' ', (byte)'s', (byte)'e', (byte)'l', (byte)'e', (byte)'c', (byte)'t', (byte)'i', (byte)'o', (byte)'n', (byte)':', (byte)' '};
			}
			return System.Text.Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(0)).GetString(buf);
		}
		public static string BuildUtf32TextG()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38784))
			{
			}
			else
			{
				// UTF-32 little-endian, four bytes per character, three of them zero: 14
				// characters in 56 bytes. It is the same text that BuildUtf7TextC returns.
				buf = new byte[]{(byte)'t', 
0, 
0, 
0, (byte)'x', 
0, 
0, 
0, (byte)'t', 
0, 
0, 
0, (byte)'N', 
0, 
0, 
0, (byte)'o', 
0, 
0, 
0, (byte)'t', 
0, 
0, 
0, (byte)'i', 
0, 
0, 
0, (byte)'c', 
0, 
0, 
0, (byte)'e', 
0, 
0, 
0, (byte)'.', 
0, 
0, 
0, (byte)'T', 
0, 
0, 
0, (byte)'e', 
0, 
0, 
0, (byte)'x', 
0, 
0, 
0, (byte)'t', 
0, 
0, 
0};
			}
			return System.Text.UTF32Encoding.UTF32.GetString(buf);
		}
		public static string BuildUtf8TextH()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38788))
			{
			}
			else
			{
				// The leading '\\' in C# is a single backslash byte, so the result starts with one
				// backslash and is 20 characters long.
				buf = new byte[]{(byte)'\\', (byte)'<', (byte)'D', (byte)'r', (byte)'a', (byte)'w', (byte)'i', (byte)'n', (byte)'g', (byte)'N', (byte)'a', (byte)'m', (byte)'e', (byte)'>', (byte)'_', (byte)'<', (byte)'#', (byte)'#', (byte)'#', (byte)'>'};
			}
			return System.Text.UTF8Encoding.UTF8.GetString(buf);
		}
		public static string BuildUtf32TextI()
		{
			byte[] buf = default(byte[]);
			if (FeatureFlags.FeatureFlags.Hum3LrZcNfp(38792))
			{
			}
			else
			{
				// Six UTF-32 code units, four bytes each, low byte first, 24 bytes in all. The
				// first two are given as numbers and the last four are the ASCII characters shown.
				buf = new byte[]{110, 
120, 
0, 
0, 154, 
91, 
0, 
0, (byte)'(', 
0, 
0, 
0, (byte)'&', 
0, 
0, 
0, (byte)'E', 
0, 
0, 
0, (byte)')', 
0, 
0, 
0};
			}
			return System.Text.UTF32Encoding.UTF32.GetString(buf);
		}
	}
}
