/*
 * Static actions on the active AutoCAD drawing. They add a named view, draw circles, solids, a
 * line and a feature control frame, copy a layer, clone new circles into a drawing made from a
 * template, and report selection counts. Most actions share one pattern: take the active
 * document's database, start a transaction, open the block table for read and the target space for
 * write, set database defaults on a new entity, append it, register it with the transaction and
 * commit. Each action except CloneLayerRecord4 and SelectEntitiesByFilter is gated by
 * FeatureFlags.IsEnabled with its own number. Names, keywords and messages come from static string
 * helpers, and the helpers here decode fixed byte arrays.
 */
namespace DrawingTools
{
	using System;
	using System.Text;
	using System.Windows.Forms;

	public partial class MainForm : Form
	{
		/// <summary>
		/// Adds a view record to the active drawing's view table and makes it the current view, but
		/// only when the table has no entry for the name from GetViewName2. It returns at once when
		/// flag 38796 is enabled.
		/// </summary>
		public static void CreateAndSetNamedView()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38796))
			{
				return;
			}
			// The active MDI document supplies both the database to change and the editor that
			// later switches the view.
			Autodesk.AutoCAD.ApplicationServices.Document document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Autodesk.AutoCAD.DatabaseServices.Database database = document.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// The view table is opened read-only first, so the usual case of an existing view
				// needs no write access.
				Autodesk.AutoCAD.DatabaseServices.ViewTable viewTable = transaction.GetObject(database.ViewTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.ViewTable;
				// The lookup name comes from GetViewName2 and the new record's name from
				// GetEncodedMessageB, so the two are compared only through what those helpers
				// return.
				if (!((Autodesk.AutoCAD.DatabaseServices.SymbolTable)viewTable).Has(GetViewName2()))
				{
					((Autodesk.AutoCAD.DatabaseServices.DBObject)viewTable).UpgradeOpen();
					// A symbol table cannot be changed while it is open for read, so the table is
					// upgraded before the record is added.
					Autodesk.AutoCAD.DatabaseServices.ViewTableRecord viewTableRecord = new Autodesk.AutoCAD.DatabaseServices.ViewTableRecord();
					((Autodesk.AutoCAD.DatabaseServices.SymbolTableRecord)viewTableRecord).Name = GetEncodedMessageB();
					((Autodesk.AutoCAD.DatabaseServices.SymbolTable)viewTable).Add((Autodesk.AutoCAD.DatabaseServices.SymbolTableRecord)viewTableRecord);
					// The record joins the table first and only then is it registered with the
					// transaction, so it is owned by the table and is committed or rolled back
					// along with it.
					transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)viewTableRecord, add: true);
					// The editor switches the view while the transaction is still open, using the
					// record just added.
					document.Editor.SetCurrentView(viewTableRecord);
					// Commit happens only inside the branch, so when the view already exists the
					// transaction is disposed uncommitted and the database is left as it was.
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Builds a string from a 56-byte array, decoded with the encoding whose name
		/// FeatureFlags.GetText(16) returns. Encoding.GetEncoding throws ArgumentException for a
		/// name it does not know, so the result depends on that text being a valid encoding name.
		/// </summary>
		public static string GetFontFileName()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(38800))
			{
				array = new byte[56];
				array[0] = 67;
				array[1] = 0;
				array[2] = 58;
				array[3] = 0;
				array[4] = 47;
				array[5] = 0;
				array[6] = 65;
				array[7] = 0;
				array[8] = 117;
				array[9] = 0;
				array[10] = 116;
				array[11] = 0;
				array[12] = 111;
				array[13] = 0;
				array[14] = 67;
				array[15] = 0;
				array[16] = 65;
				array[17] = 0;
				array[18] = 68;
				array[19] = 0;
				array[20] = 47;
				array[21] = 0;
				array[22] = 70;
				array[23] = 0;
				array[24] = 111;
				array[25] = 0;
				array[26] = 110;
				array[27] = 0;
			}
			array[28] = 116;
			array[29] = 0;
			array[30] = 115;
			array[31] = 0;
			array[32] = 47;
			array[33] = 0;
			array[34] = 98;
			array[35] = 0;
			array[36] = 105;
			array[37] = 0;
			array[38] = 103;
			array[39] = 0;
			array[40] = 102;
			array[41] = 0;
			array[42] = 111;
			array[43] = 0;
			array[44] = 110;
			array[45] = 0;
			array[46] = 116;
			array[47] = 0;
			array[48] = 46;
			array[49] = 0;
			array[50] = 115;
			array[51] = 0;
			array[52] = 104;
			array[53] = 0;
			array[54] = 120;
			array[55] = 0;
			// GetString decodes a clone of the array, so the local buffer is never passed to the
			// encoder itself.
			return Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(16)).GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Decodes a 28-byte array as UTF-32, which reads four bytes per character, so 28 / 4 gives
		/// a string of seven characters.
		/// </summary>
		public static string GetUtf32Label3()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(38804))
			{
				array = new byte[28];
				array[0] = 67;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 117;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 114;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
				array[12] = 114;
				array[13] = 0;
			}
			array[14] = 0;
			array[15] = 0;
			array[16] = 101;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			array[20] = 110;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			array[24] = 116;
			array[25] = 0;
			array[26] = 0;
			array[27] = 0;
			return Encoding.UTF32.GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Decodes a 10-byte array as UTF-8, where a character may take from one to four bytes, so
		/// the character count cannot be read off the byte count.
		/// </summary>
		public static string GetUtf8Label2()
		{
			byte[] array = new byte[10];
			array[0] = 229;
			array[1] = 143;
			array[2] = 150;
			array[3] = 230;
			array[4] = 182;
			array[5] = 136;
			array[6] = 40;
			array[7] = 38;
			array[8] = 67;
			array[9] = 41;
			return Encoding.UTF8.GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Decodes a 24-byte array as UTF-32, giving 24 / 4 = 6 characters.
		/// </summary>
		public static string GetUtf32Tag()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(38808))
			{
				array = new byte[24];
				array[0] = 65;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 78;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 83;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
			}
			array[12] = 73;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 51;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			array[20] = 49;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			return Encoding.UTF32.GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Decodes a 14-byte array as UTF-8 and returns the resulting text.
		/// </summary>
		public static string GetTextFileFilter()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(38812))
			{
				array = new byte[14];
				array[0] = 116;
				array[1] = 120;
				array[2] = 116;
				array[3] = 78;
				array[4] = 111;
				array[5] = 116;
				array[6] = 105;
			}
			array[7] = 99;
			array[8] = 101;
			array[9] = 46;
			array[10] = 84;
			array[11] = 101;
			array[12] = 120;
			array[13] = 116;
			return Encoding.UTF8.GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Draws two circles in the active drawing's model space, opens a new document from a
		/// template and copies both circles into that document's model space. The new document then
		/// becomes active. It returns at once when flag 38816 is enabled.
		/// </summary>
		public static void CreateAndCloneCircles()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38816))
			{
				return;
			}
			Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection objectIdCollection = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
			Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
			// Locking the document lets its database be written from outside a command context,
			// such as a form event; the lock is released only after the transaction is disposed.
			using (Autodesk.AutoCAD.ApplicationServices.DocumentLock documentLock = mdiActiveDocument.LockDocument())
			{
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Circle firstCircle = new Autodesk.AutoCAD.DatabaseServices.Circle();
					((Autodesk.AutoCAD.DatabaseServices.Entity)firstCircle).SetDatabaseDefaults();
					// The first circle is centred at (0.1, 2.2, 2.0) with radius 8. The second is
					// centred at (1.4, 0.0, 3.3) with radius 11.
					firstCircle.Center = new Autodesk.AutoCAD.Geometry.Point3d(0.1, 2.2, 2.0);
					firstCircle.Radius = 8.0;
					blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)firstCircle);
					transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)firstCircle, add: true);
					Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
					((Autodesk.AutoCAD.DatabaseServices.Entity)circle).SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(1.4, 0.0, 3.3);
					circle.Radius = 11.0;
					blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)circle);
					transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)circle, add: true);
					// Object ids are read only after AppendEntity has made each circle
					// database-resident, since a circle has no valid id before it is appended.
					objectIdCollection = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
					objectIdCollection.Add(((Autodesk.AutoCAD.DatabaseServices.DBObject)firstCircle).ObjectId);
					objectIdCollection.Add(((Autodesk.AutoCAD.DatabaseServices.DBObject)circle).ObjectId);
					// Committing before the clone makes the circles permanent in the source
					// database, so WblockCloneObjects below copies committed objects.
					transaction.Commit();
				}
			}
			// The folder comes from the system variable named by GetLocalRootPrefix2 and is joined
			// to GetTemplateFilePath by plain concatenation, so any separator must already be part
			// of one of those strings.
			string templateFolder = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(GetLocalRootPrefix2()) as string;
			string text = templateFolder + GetTemplateFilePath();
			Autodesk.AutoCAD.ApplicationServices.DocumentCollection documents = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;
			// DocumentCollectionExtension.Add opens a new drawing built from that template path.
			Autodesk.AutoCAD.ApplicationServices.Document newDocument = Autodesk.AutoCAD.ApplicationServices.DocumentCollectionExtension.Add(documents, text);
			Autodesk.AutoCAD.DatabaseServices.Database database2 = newDocument.Database;
			// The new document gets its own lock, because its database is written while the source
			// document's lock has already been released.
			using (Autodesk.AutoCAD.ApplicationServices.DocumentLock documentLock2 = newDocument.LockDocument())
			{
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction2 = database2.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable2 = transaction2.GetObject(database2.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					// Model space of the new drawing is opened only to get its ObjectId, which is
					// passed as the owner for the clones.
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord2 = transaction2.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable2)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.IdMapping idMapping = new Autodesk.AutoCAD.DatabaseServices.IdMapping();
					// The clone runs on the source database and writes into the destination.
					// DuplicateRecordCloning.Ignore keeps any same-named records already in the
					// target, and deferTranslation false makes id translation happen inside this
					// call.
					database.WblockCloneObjects(objectIdCollection, ((Autodesk.AutoCAD.DatabaseServices.DBObject)blockTableRecord2).ObjectId, idMapping, Autodesk.AutoCAD.DatabaseServices.DuplicateRecordCloning.Ignore, false);
					transaction2.Commit();
				}
			}
			// Making the new document active switches the user to the drawing that received the
			// copies.
			documents.MdiActiveDocument = newDocument;
		}

		/// <summary>
		/// Adds two four-corner Solid entities to the active drawing's model space in one
		/// transaction. It returns when flag 38820 is enabled.
		/// </summary>
		public static void DrawSolids()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38820))
			{
				return;
			}
			Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
				Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				// Each Solid takes its four corners in the order given; the second solid uses
				// corners from (14.4, 3.0, 2.4) to (19.0, 9.0, 2.0) and lies further along x than
				// the first.
				Autodesk.AutoCAD.DatabaseServices.Solid solid = new Autodesk.AutoCAD.DatabaseServices.Solid(new Autodesk.AutoCAD.Geometry.Point3d(2.3, 4.0, 2.0), new Autodesk.AutoCAD.Geometry.Point3d(8.1, 2.4, 2.4), new Autodesk.AutoCAD.Geometry.Point3d(5.4, 8.0, 0.3), new Autodesk.AutoCAD.Geometry.Point3d(3.0, 8.4, 3.2));
				((Autodesk.AutoCAD.DatabaseServices.Entity)solid).SetDatabaseDefaults();
				blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)solid);
				transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)solid, add: true);
				Autodesk.AutoCAD.DatabaseServices.Solid secondSolid = new Autodesk.AutoCAD.DatabaseServices.Solid(new Autodesk.AutoCAD.Geometry.Point3d(14.4, 3.0, 2.4), new Autodesk.AutoCAD.Geometry.Point3d(17.0, 1.2, 4.0), new Autodesk.AutoCAD.Geometry.Point3d(10.4, 12.3, 4.2), new Autodesk.AutoCAD.Geometry.Point3d(19.0, 9.0, 2.0));
				((Autodesk.AutoCAD.DatabaseServices.Entity)secondSolid).SetDatabaseDefaults();
				blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)secondSolid);
				transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)secondSolid, add: true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Unlike most actions here, this one draws only when flag 38824 is enabled and does
		/// nothing otherwise. It creates a circle of radius 1.5, shifts it by a fixed vector and
		/// appends it to model space.
		/// </summary>
		public static void DrawMovedCircle()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38824))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.Circle circle = new Autodesk.AutoCAD.DatabaseServices.Circle();
					((Autodesk.AutoCAD.DatabaseServices.Entity)circle).SetDatabaseDefaults();
					circle.Center = new Autodesk.AutoCAD.Geometry.Point3d(4.4, 3.0, 0.1);
					circle.Radius = 1.5;
					// The displacement runs from (4.2, 0.2, 2.2) to (5.3, 2.2, 3.4), giving the
					// vector (1.1, 2.0, 1.2). Moving the centre (4.4, 3.0, 0.1) by it gives (5.5,
					// 5.0, 1.3); the radius stays 1.5.
					Autodesk.AutoCAD.Geometry.Vector3d displacement = new Autodesk.AutoCAD.Geometry.Point3d(4.2, 0.2, 2.2).GetVectorTo(new Autodesk.AutoCAD.Geometry.Point3d(5.3, 2.2, 3.4));
					((Autodesk.AutoCAD.DatabaseServices.Entity)circle).TransformBy(Autodesk.AutoCAD.Geometry.Matrix3d.Displacement(displacement));
					// The transform is applied while the circle is still in memory, so it is
					// stored at its moved position from the start.
					blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)circle);
					transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)circle, add: true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Copies an existing layer under a new name, with no flag check. The source name comes
		/// from GetDigitText and the new name from FeatureFlags.GetText(176).
		/// </summary>
		public static void CloneLayerRecord4()
		{
			Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				// The layer table is opened for write at once, because a record is always added to
				// it.
				Autodesk.AutoCAD.DatabaseServices.LayerTable layerTable = transaction.GetObject(database.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.LayerTable;
				// The symbol table indexer throws when no layer has the source name, and the
				// transaction is then disposed uncommitted. Clone returns an in-memory copy that
				// is not yet in any database.
				Autodesk.AutoCAD.DatabaseServices.LayerTableRecord layerTableRecord = ((Autodesk.AutoCAD.Runtime.RXObject)transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)layerTable)[GetDigitText()], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead)).Clone() as Autodesk.AutoCAD.DatabaseServices.LayerTableRecord;
				((Autodesk.AutoCAD.DatabaseServices.SymbolTableRecord)layerTableRecord).Name = FeatureFlags.FeatureFlags.GetText(176);
				((Autodesk.AutoCAD.DatabaseServices.SymbolTable)layerTable).Add((Autodesk.AutoCAD.DatabaseServices.SymbolTableRecord)layerTableRecord);
				// The copy is renamed before it is added and registered. Adding it under a name
				// already in the table makes SymbolTable.Add throw, so GetText(176) must name a
				// new layer.
				transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)layerTableRecord, add: true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes a 24-byte array as UTF-32, giving six characters.
		/// </summary>
		public static string GetUtf32Keyword()
		{
			byte[] array = null;
			if (!FeatureFlags.FeatureFlags.IsEnabled(38828))
			{
				array = new byte[24];
				array[0] = 67;
				array[1] = 0;
				array[2] = 0;
				array[3] = 0;
				array[4] = 101;
				array[5] = 0;
				array[6] = 0;
				array[7] = 0;
				array[8] = 110;
				array[9] = 0;
				array[10] = 0;
				array[11] = 0;
			}
			array[12] = 116;
			array[13] = 0;
			array[14] = 0;
			array[15] = 0;
			array[16] = 101;
			array[17] = 0;
			array[18] = 0;
			array[19] = 0;
			array[20] = 114;
			array[21] = 0;
			array[22] = 0;
			array[23] = 0;
			return Encoding.UTF32.GetString((byte[])((Array)(object)array).Clone());
		}

		/// <summary>
		/// Asks the user to pick a space with a keyword prompt, then draws one line in the chosen
		/// block table record. It returns when flag 38832 is enabled.
		/// </summary>
		public static void PromptForSpaceAndDrawLine()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38832))
			{
				return;
			}
			Autodesk.AutoCAD.ApplicationServices.Document mdiActiveDocument = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
			Autodesk.AutoCAD.DatabaseServices.Database database = mdiActiveDocument.Database;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
			{
				Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord;
				Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
				// The empty constructor message is replaced by GetText(550), and the three
				// keywords from the helpers are offered in the order added.
				Autodesk.AutoCAD.EditorInput.PromptKeywordOptions options = new Autodesk.AutoCAD.EditorInput.PromptKeywordOptions("");
				((Autodesk.AutoCAD.EditorInput.PromptOptions)options).Message = FeatureFlags.FeatureFlags.GetText(550);
				Autodesk.AutoCAD.EditorInput.PromptKeywordOptions promptKeywordOptions = options;
				((Autodesk.AutoCAD.EditorInput.PromptOptions)promptKeywordOptions).Keywords.Add(ReadModelLabel());
				((Autodesk.AutoCAD.EditorInput.PromptOptions)promptKeywordOptions).Keywords.Add(ReadCodePageLabelA());
				((Autodesk.AutoCAD.EditorInput.PromptOptions)promptKeywordOptions).Keywords.Add(GetCurrentLabel3());
				// With AllowNone false, pressing Enter alone is not accepted, so the prompt keeps
				// asking until the user enters a keyword or cancels.
				promptKeywordOptions.AllowNone = false;
				((Autodesk.AutoCAD.EditorInput.PromptOptions)promptKeywordOptions).AppendKeywordsToMessage = true;
				Autodesk.AutoCAD.EditorInput.PromptResult promptResult = mdiActiveDocument.Editor.GetKeywords(promptKeywordOptions);
				// On cancel the method returns inside the using block, so the transaction is
				// disposed uncommitted and no line is drawn.
				if (promptResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.Cancel) return;
				// StringResult is compared to these labels as is. Any other result falls through
				// to the current space.
				if (promptResult.StringResult == GetModelTabName())
				{
					blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				}
				else if (promptResult.StringResult == GetPaperKeyword3())
				{
					// BlockTableRecord.PaperSpace names the paper space block record, not a
					// particular layout object.
					blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.PaperSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				}
				else
				{
					blockTableRecord = transaction.GetObject(database.CurrentSpaceId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
				}
				// The line runs from (5.3, 5.0, 4.2) to (14.4, 7.3, 3.3) and goes into whichever
				// record the branches above opened for write.
				Autodesk.AutoCAD.DatabaseServices.Line line = new Autodesk.AutoCAD.DatabaseServices.Line(new Autodesk.AutoCAD.Geometry.Point3d(5.3, 5.0, 4.2), new Autodesk.AutoCAD.Geometry.Point3d(14.4, 7.3, 3.3));
				((Autodesk.AutoCAD.DatabaseServices.Entity)line).SetDatabaseDefaults();
				blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)line);
				transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)line, add: true);
				transaction.Commit();
			}
		}

		/// <summary>
		/// Decodes five fixed bytes with the encoding named by FeatureFlags.GetText(0).
		/// PromptForSpaceAndDrawLine compares the keyword result against this text to pick paper
		/// space.
		/// </summary>
		public static string GetPaperKeyword3()
		{
			byte[] obj = new byte[5]
			{
				80, 97, 112, 101, 114
			};
			// The encoding is looked up by name on each call, so an unknown name throws here
			// rather than returning a string.
			Encoding encoding = Encoding.GetEncoding(FeatureFlags.FeatureFlags.GetText(0));
			return encoding.GetString((byte[])obj.Clone());
		}

		/// <summary>
		/// Adds one feature control frame to model space, but only when flag 38836 is enabled. Its
		/// text comes from GetFieldTemplate and it sits at (7.3, 7.1, 2.3).
		/// </summary>
		public static void CreateFeatureControlFrame()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38836))
			{
				Autodesk.AutoCAD.DatabaseServices.Database database = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
				using (Autodesk.AutoCAD.DatabaseServices.Transaction transaction = database.TransactionManager.StartTransaction())
				{
					Autodesk.AutoCAD.DatabaseServices.BlockTable blockTable = transaction.GetObject(database.BlockTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead) as Autodesk.AutoCAD.DatabaseServices.BlockTable;
					Autodesk.AutoCAD.DatabaseServices.BlockTableRecord blockTableRecord = transaction.GetObject(((Autodesk.AutoCAD.DatabaseServices.SymbolTable)blockTable)[Autodesk.AutoCAD.DatabaseServices.BlockTableRecord.ModelSpace], Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite) as Autodesk.AutoCAD.DatabaseServices.BlockTableRecord;
					Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame featureControlFrame = new Autodesk.AutoCAD.DatabaseServices.FeatureControlFrame();
					((Autodesk.AutoCAD.DatabaseServices.Entity)featureControlFrame).SetDatabaseDefaults();
					featureControlFrame.Text = GetFieldTemplate();
					featureControlFrame.Location = new Autodesk.AutoCAD.Geometry.Point3d(7.3, 7.1, 2.3);
					blockTableRecord.AppendEntity((Autodesk.AutoCAD.DatabaseServices.Entity)featureControlFrame);
					transaction.AddNewlyCreatedDBObject((Autodesk.AutoCAD.DatabaseServices.DBObject)featureControlFrame, add: true);
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Shows two alerts in turn: the number of objects in the pickfirst set, then the number
		/// the user picks in a fresh selection prompt. A separate message replaces the count when
		/// either step does not return OK. It returns when flag 38840 is enabled.
		/// </summary>
		public static void ShowSelectionCounts3()
		{
			if (FeatureFlags.FeatureFlags.IsEnabled(38840))
			{
				return;
			}
			Autodesk.AutoCAD.EditorInput.SelectionSet value;
			Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			// SelectImplied returns the objects already selected before the call. Any status other
			// than OK, such as no prior selection, goes to the message from
			// GetPickfirstPromptFormat.
			Autodesk.AutoCAD.EditorInput.PromptSelectionResult promptSelectionResult = editor.SelectImplied();
			if (promptSelectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
			{
				value = promptSelectionResult.Value;
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetEncodedPromptText() + value.Count.ToString());
			}
			else
			{
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetPickfirstPromptFormat());
			}
			// Setting an empty implied selection clears the pickfirst set, so the following
			// GetSelection starts a new prompt instead of reusing the earlier objects.
			Autodesk.AutoCAD.DatabaseServices.ObjectId[] ids = new Autodesk.AutoCAD.DatabaseServices.ObjectId[0];
			editor.SetImpliedSelection(ids);
			// The result variable is reused; only OK shows a count, and cancel or an empty pick
			// shows the message from GetSelectedTwoMessage.
			promptSelectionResult = editor.GetSelection();
			if (promptSelectionResult.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
			{
				value = promptSelectionResult.Value;
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetUtf7Message() + value.Count.ToString());
				return;
			}
			Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetSelectedTwoMessage());
		}

		/// <summary>
		/// Prompts for a selection limited by a one-entry filter and reports how many objects
		/// passed it, or a message when the prompt does not end with OK. It has no flag check.
		/// </summary>
		public static void SelectEntitiesByFilter()
		{
			Autodesk.AutoCAD.EditorInput.Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
			Autodesk.AutoCAD.DatabaseServices.TypedValue[] filterList = new Autodesk.AutoCAD.DatabaseServices.TypedValue[1]
			{
				default(Autodesk.AutoCAD.DatabaseServices.TypedValue)
			};
			// The single filter entry pairs type code 4 with the text from GetUnicodeTextTwo,
			// replacing the default TypedValue placed at index 0.
			filterList.SetValue(new Autodesk.AutoCAD.DatabaseServices.TypedValue(4, GetUnicodeTextTwo()), 0);
			Autodesk.AutoCAD.EditorInput.SelectionFilter filter = new Autodesk.AutoCAD.EditorInput.SelectionFilter(filterList);
			// The filter is applied during picking, so value.Count below counts only objects that
			// matched it.
			Autodesk.AutoCAD.EditorInput.PromptSelectionResult selection = editor.GetSelection(filter);
			if (selection.Status == Autodesk.AutoCAD.EditorInput.PromptStatus.OK)
			{
				Autodesk.AutoCAD.EditorInput.SelectionSet value = selection.Value;
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetRejectedStatusText() + value.Count.ToString());
			}
			else
			{
				Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(GetMessageSix());
			}
		}

	}
}
