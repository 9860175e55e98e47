/*
 * Creates Line entities in the active drawing's model space and erases entities by ObjectId, each
 * in its own committed transaction, after a license check that runs once when the class is first
 * touched. Eleven methods share one line-building body and eleven share one erase body. The
 * numbered forwarders form three straight chains: the 53-link 2D chain starts at LineForward2d13
 * and ends at LineForward2d42, which, like ten other 2D forwarders, lifts the points to Z = 0 and
 * calls AddLineRelay; AddLineRelay starts the 51-link 3D chain that ends at AddLineEntity; and the
 * 52-link erase chain runs from EraseForward28 to DeleteEntityRecord. A position given as "link n
 * of m" counts back from the chain's end, so link 1 makes the final call. Nothing is kept between
 * calls, and each call reads the active document afresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Resources;
using System.ComponentModel.Design.Serialization;

using System.Management;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

using Autodesk.AutoCAD.Geometry;
namespace CadLineTools
{
    /// <summary>
    /// LicenseManager.Validate in the static constructor uses the provider named here, so changing
    /// this attribute changes the check that every use of the class depends on.
    /// </summary>
    [
        LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))
    ]
    public class CadLineUtilities
    {
        /// <summary>
        /// Runs once per application domain, before the first static member is used. If validation
        /// throws, the runtime wraps the exception in a TypeInitializationException, and every
        /// later access to the class throws again, so no line is created or erased without a passed
        /// check.
        /// </summary>
        static CadLineUtilities()
        {
            // The useful effect here is the LicenseException that Validate throws when the
            // provider grants no valid license.
            LicenseManager.Validate(typeof(CadLineUtilities));
        }
        /// <summary>
        /// Link 35 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward01(ObjectId id) 
        {
            EraseForward16(id);
        }
        /// <summary>
        /// Link 27 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward02(ObjectId id) 
        {
            EraseForward38(id);
        }
        /// <summary>
        /// Lifts both points onto the Z = 0 plane, so (3, 4) and (7, 1) become (3, 4, 0) and (7, 1,
        /// 0), and sends them to AddLineRelay, which passes them through 51 3D links to
        /// AddLineEntity.
        /// </summary>
        public static ObjectId LineForward2d01(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 29 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward03(ObjectId id) 
        {
            EraseForward40(id);
        }
        /// <summary>
        /// Appends one Line from start to end to model space and returns its new ObjectId; any
        /// exception before Commit leaves the drawing unchanged.
        /// </summary>
        public static ObjectId AddLine(Point3d start, Point3d end) 
        {
            // MdiActiveDocument is null when no drawing is open, and the next line then throws
            // NullReferenceException.
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            // Disposing the transaction at the end of the using block aborts it if Commit was not
            // reached, which rolls back every change made inside.
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                // The block table is only read, to look up the model space record's id by its
                // name.
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // Model space is opened ForWrite because AppendEntity changes its contents; opened
                // ForRead, the append would throw.
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                // Gives the line the database's current layer, color, linetype and similar
                // settings instead of the Line class's own defaults.
                line.SetDatabaseDefaults();
                // AppendEntity gives model space ownership of the line and returns the id the line
                // gets in the database.
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                // Ties the new line to the transaction so it is committed or rolled back with it;
                // it comes after AppendEntity because the object must already be in the database.
                tr.AddNewlyCreatedDBObject(line, true);
                // Commit makes the line permanent; the id returned afterwards still refers to it
                // while the database stays open.
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 38 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward04(ObjectId id) 
        {
            EraseForward05(id);
        }
        /// <summary>
        /// Link 37 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward05(ObjectId id) 
        {
            EraseForward46(id);
        }
        /// <summary>
        /// Link 12 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d01(Point3d start, Point3d end) 
        {
            return LineForward3d24(start, end);
        }
        /// <summary>
        /// Link 8 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward06(ObjectId id) 
        {
            EraseForward09(id);
        }
        /// <summary>
        /// Link 46 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d02(Point2d start, Point2d end) 
        {
            return LineForward2d22(start, end);
        }
        /// <summary>
        /// Link 21 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward07(ObjectId id) 
        {
            EraseForward10(id);
        }
        /// <summary>
        /// Link 13 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d02(Point3d start, Point3d end) 
        {
            return LineForward3d01(start, end);
        }
        /// <summary>
        /// Link 5 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward08(ObjectId id) 
        {
            EraseForward49(id);
        }
        /// <summary>
        /// Link 7 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward09(ObjectId id) 
        {
            EraseForward45(id);
        }
        /// <summary>
        /// Link 36 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d03(Point3d start, Point3d end) 
        {
            return LineForward3d32(start, end);
        }
        /// <summary>
        /// Link 20 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward10(ObjectId id) 
        {
            EraseForward17(id);
        }
        /// <summary>
        /// Link 48 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d03(Point2d start, Point2d end) 
        {
            return LineForward2d53(start, end);
        }
        /// <summary>
        /// Link 4 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d04(Point2d start, Point2d end) 
        {
            return LineForward2d12(start, end);
        }
        /// <summary>
        /// Link 48 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d04(Point3d start, Point3d end) 
        {
            return LineForward3d14(start, end);
        }
        /// <summary>
        /// Link 23 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d05(Point2d start, Point2d end) 
        {
            return LineForward2d09(start, end);
        }
        /// <summary>
        /// Link 22 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward11(ObjectId id) 
        {
            EraseForward07(id);
        }
        /// <summary>
        /// Link 43 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d06(Point2d start, Point2d end) 
        {
            return LineForward2d32(start, end);
        }
        /// <summary>
        /// Link 33 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d05(Point3d start, Point3d end) 
        {
            return LineForward3d16(start, end);
        }
        /// <summary>
        /// Builds and commits one model-space line with the same steps as AddLine; the points go to
        /// the Line constructor unchecked.
        /// </summary>
        public static ObjectId CreateLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 15 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d06(Point3d start, Point3d end) 
        {
            return LineForward3d21(start, end);
        }
        /// <summary>
        /// Link 39 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d07(Point2d start, Point2d end) 
        {
            return LineForward2d49(start, end);
        }
        /// <summary>
        /// Link 42 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d07(Point3d start, Point3d end) 
        {
            return LineForward3d20(start, end);
        }
        /// <summary>
        /// Link 32 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d08(Point2d start, Point2d end) 
        {
            return LineForward2d61(start, end);
        }
        /// <summary>
        /// Link 3 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward12(ObjectId id) 
        {
            EraseForward21(id);
        }
        /// <summary>
        /// Link 5 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d08(Point3d start, Point3d end) 
        {
            return LineForward3d48(start, end);
        }
        /// <summary>
        /// Link 22 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d09(Point2d start, Point2d end) 
        {
            return LineForward2d38(start, end);
        }
        /// <summary>
        /// Link 17 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d10(Point2d start, Point2d end) 
        {
            return LineForward2d55(start, end);
        }
        /// <summary>
        /// Opens the object behind id for write, marks it erased and commits, all inside one
        /// transaction on the active document's database.
        /// </summary>
        public static void EraseEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                // The block table is only read, to find the model space record.
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                // The result of this open is not stored; the erase below works only through the
                // object opened by id.
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                // Opened without the openErased flag, GetObject throws when the object is already
                // erased, so a second erase of the same id fails and changes nothing.
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                // The as cast yields null when the id names an object that is not an Entity, such
                // as a layer record; the Erase call below then throws NullReferenceException and
                // the transaction is disposed uncommitted.
                Entity
                    entity =
                item as Entity
                ;
                // Erase(true) marks the entity erased rather than removing it, so while the
                // database is open, Erase(false) on the same id can restore it.
                entity.Erase(true);
                // Without this Commit, disposing the transaction would roll the erase back.
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 28 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d11(Point2d start, Point2d end) 
        {
            return LineForward2d50(start, end);
        }
        /// <summary>
        /// Link 3 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d12(Point2d start, Point2d end) 
        {
            return LineForward2d47(start, end);
        }
        /// <summary>
        /// Link 45 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d09(Point3d start, Point3d end) 
        {
            return LineForward3d11(start, end);
        }
        /// <summary>
        /// Erases the entity behind id with the same steps as EraseEntity; a second call on the
        /// same id throws at GetObject because the object is already erased.
        /// </summary>
        public static void DeleteModelEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Head of the 2D chain and the longest path in the class: from here a call runs through 53
        /// 2D links, AddLineRelay, 51 3D links and AddLineEntity, so 106 nested calls make one
        /// line.
        /// </summary>
        public static ObjectId LineForward2d13(Point2d start, Point2d end) 
        {
            return LineForward2d44(start, end);
        }
        /// <summary>
        /// Link 9 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d10(Point3d start, Point3d end) 
        {
            return LineForward3d17(start, end);
        }
        /// <summary>
        /// Link 23 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward13(ObjectId id) 
        {
            EraseForward11(id);
        }
        /// <summary>
        /// Link 33 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d14(Point2d start, Point2d end) 
        {
            return LineForward2d08(start, end);
        }
        /// <summary>
        /// Link 44 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d11(Point3d start, Point3d end) 
        {
            return LineForward3d19(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine; every call runs its own transaction, so adding n lines
        /// this way commits n separate times.
        /// </summary>
        public static ObjectId AppendLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 39 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward14(ObjectId id) 
        {
            EraseForward04(id);
        }
        /// <summary>
        /// Start of the 3D chain: passes the points unchanged to LineForward3d34, and from there
        /// through all 51 3D links to LineForward3d49, which calls AddLineEntity; every 2D
        /// forwarder ends up here.
        /// </summary>
        public static ObjectId AddLineRelay(Point3d start, Point3d end) 
        {
            return LineForward3d34(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; opening an entity ForWrite fails when it lies
        /// on a locked layer, and the transaction then aborts with nothing erased.
        /// </summary>
        public static void EraseStoredEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 40 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward15(ObjectId id) 
        {
            EraseForward14(id);
        }
        /// <summary>
        /// Link 34 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward16(ObjectId id) 
        {
            EraseForward25(id);
        }
        /// <summary>
        /// Link 3 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d12(Point3d start, Point3d end) 
        {
            return LineForward3d13(start, end);
        }
        /// <summary>
        /// Link 2 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d13(Point3d start, Point3d end) 
        {
            return LineForward3d49(start, end);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay; because the coordinates are used as
        /// given, the line lies on the world Z = 0 plane whatever the current elevation.
        /// </summary>
        public static ObjectId LineForward2d15(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 19 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward17(ObjectId id) 
        {
            EraseForward34(id);
        }
        /// <summary>
        /// Link 20 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d16(Point2d start, Point2d end) 
        {
            return LineForward2d28(start, end);
        }
        /// <summary>
        /// Link 37 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d17(Point2d start, Point2d end) 
        {
            return LineForward2d60(start, end);
        }
        /// <summary>
        /// Link 47 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d14(Point3d start, Point3d end) 
        {
            return LineForward3d46(start, end);
        }
        /// <summary>
        /// Link 22 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d15(Point3d start, Point3d end) 
        {
            return LineForward3d41(start, end);
        }
        /// <summary>
        /// Link 30 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d18(Point2d start, Point2d end) 
        {
            return LineForward2d57(start, end);
        }
        /// <summary>
        /// Link 8 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d19(Point2d start, Point2d end) 
        {
            return LineForward2d41(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine; because the record is looked up by the model space name
        /// and not by the current space, the line goes into model space even while a paper space
        /// layout is current.
        /// </summary>
        public static ObjectId InsertLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; the method starts and ends its own
        /// transaction, so callers need no open transaction.
        /// </summary>
        public static void RemoveEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 18 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d20(Point2d start, Point2d end) 
        {
            return LineForward2d10(start, end);
        }
        /// <summary>
        /// Link 35 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d21(Point2d start, Point2d end) 
        {
            return LineForward2d27(start, end);
        }
        /// <summary>
        /// Link 50 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward18(ObjectId id) 
        {
            EraseForward32(id);
        }
        /// <summary>
        /// Link 32 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d16(Point3d start, Point3d end) 
        {
            return LineForward3d26(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine; no document lock is taken, so callers outside a command
        /// context, such as a modeless form, must lock the document first or the ForWrite opens
        /// fail with a lock violation.
        /// </summary>
        public static ObjectId AddModelLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 45 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d22(Point2d start, Point2d end) 
        {
            return LineForward2d43(start, end);
        }
        /// <summary>
        /// Link 8 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d17(Point3d start, Point3d end) 
        {
            return LineForward3d29(start, end);
        }
        /// <summary>
        /// Link 16 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward19(ObjectId id) 
        {
            EraseForward36(id);
        }
        /// <summary>
        /// Link 30 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward20(ObjectId id) 
        {
            EraseForward03(id);
        }
        /// <summary>
        /// Link 2 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward21(ObjectId id) 
        {
            EraseForward22(id);
        }
        /// <summary>
        /// Link 49 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d23(Point2d start, Point2d end) 
        {
            return LineForward2d03(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine; the returned ObjectId is the handle to the new line, and
        /// passing it to any erase method in this class marks that line erased again.
        /// </summary>
        public static ObjectId DrawLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 27 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d18(Point3d start, Point3d end) 
        {
            return LineForward3d50(start, end);
        }
        public static ObjectId DrawModelLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 1 of the erase chain: every other EraseForward method ends here, so changing this
        /// call changes what all 52 of them do.
        /// </summary>
        public static void EraseForward22(ObjectId id) 
        {
            DeleteEntityRecord(id);
        }
        /// <summary>
        /// Link 43 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d19(Point3d start, Point3d end) 
        {
            return LineForward3d07(start, end);
        }
        /// <summary>
        /// Link 41 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d20(Point3d start, Point3d end) 
        {
            return LineForward3d40(start, end);
        }
        /// <summary>
        /// Link 13 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d24(Point2d start, Point2d end) 
        {
            return LineForward2d37(start, end);
        }
        /// <summary>
        /// Link 42 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward23(ObjectId id) 
        {
            EraseForward27(id);
        }
        /// <summary>
        /// Link 11 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d25(Point2d start, Point2d end) 
        {
            return LineForward2d58(start, end);
        }
        /// <summary>
        /// Link 9 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d26(Point2d start, Point2d end) 
        {
            return LineForward2d19(start, end);
        }
        /// <summary>
        /// Link 44 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward24(ObjectId id) 
        {
            EraseForward48(id);
        }
        /// <summary>
        /// Link 34 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d27(Point2d start, Point2d end) 
        {
            return LineForward2d14(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; the id passed in still refers to the object
        /// afterwards, and its IsErased property then reports true.
        /// </summary>
        public static void DeleteEntityObject(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 19 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d28(Point2d start, Point2d end) 
        {
            return LineForward2d20(start, end);
        }
        /// <summary>
        /// Link 14 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d21(Point3d start, Point3d end) 
        {
            return LineForward3d02(start, end);
        }
        /// <summary>
        /// Link 25 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d22(Point3d start, Point3d end) 
        {
            return LineForward3d27(start, end);
        }
        /// <summary>
        /// Link 50 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d23(Point3d start, Point3d end) 
        {
            return LineForward3d28(start, end);
        }
        /// <summary>
        /// Link 51 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d29(Point2d start, Point2d end) 
        {
            return LineForward2d63(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; given ObjectId.Null, GetObject throws before
        /// anything is changed.
        /// </summary>
        public static void EraseEntityById(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 24 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d30(Point2d start, Point2d end) 
        {
            return LineForward2d05(start, end);
        }
        /// <summary>
        /// Link 33 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward25(ObjectId id) 
        {
            EraseForward31(id);
        }
        /// <summary>
        /// Link 12 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward26(ObjectId id) 
        {
            EraseForward52(id);
        }
        /// <summary>
        /// Link 41 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward27(ObjectId id) 
        {
            EraseForward15(id);
        }
        /// <summary>
        /// Head of the erase chain, with no caller in this class: from here the id passes through
        /// all 52 EraseForward methods, starting with EraseForward51, 18 and 32, before
        /// DeleteEntityRecord erases it.
        /// </summary>
        public static void EraseForward28(ObjectId id) 
        {
            EraseForward51(id);
        }
        /// <summary>
        /// Link 14 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d31(Point2d start, Point2d end) 
        {
            return LineForward2d24(start, end);
        }
        /// <summary>
        /// Link 11 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d24(Point3d start, Point3d end) 
        {
            return LineForward3d45(start, end);
        }
        /// <summary>
        /// Link 42 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d32(Point2d start, Point2d end) 
        {
            return LineForward2d48(start, end);
        }
        /// <summary>
        /// Link 17 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward29(ObjectId id) 
        {
            EraseForward19(id);
        }
        /// <summary>
        /// Link 26 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d33(Point2d start, Point2d end) 
        {
            return LineForward2d52(start, end);
        }
        /// <summary>
        /// Link 29 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d25(Point3d start, Point3d end) 
        {
            return LineForward3d31(start, end);
        }
        /// <summary>
        /// Link 31 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d26(Point3d start, Point3d end) 
        {
            return LineForward3d39(start, end);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay, the same as LineForward2d01.
        /// </summary>
        public static ObjectId LineForward2d34(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 40 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d35(Point2d start, Point2d end) 
        {
            return LineForward2d07(start, end);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay; no other method in the class calls
        /// this one.
        /// </summary>
        public static ObjectId LineForward2d36(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 24 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d27(Point3d start, Point3d end) 
        {
            return LineForward3d47(start, end);
        }
        /// <summary>
        /// Link 49 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d28(Point3d start, Point3d end) 
        {
            return LineForward3d04(start, end);
        }
        /// <summary>
        /// Link 12 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d37(Point2d start, Point2d end) 
        {
            return LineForward2d25(start, end);
        }
        /// <summary>
        /// Link 21 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d38(Point2d start, Point2d end) 
        {
            return LineForward2d16(start, end);
        }
        /// <summary>
        /// Link 7 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d29(Point3d start, Point3d end) 
        {
            return LineForward3d30(start, end);
        }
        /// <summary>
        /// Link 47 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward30(ObjectId id) 
        {
            EraseForward50(id);
        }
        /// <summary>
        /// Uses the same build as AddLine; the points are taken as world coordinates, so points
        /// picked in a rotated UCS must be transformed to world coordinates before the call.
        /// </summary>
        public static ObjectId AppendModelLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 15 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d39(Point2d start, Point2d end) 
        {
            return LineForward2d31(start, end);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d40(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 6 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d30(Point3d start, Point3d end) 
        {
            return LineForward3d08(start, end);
        }
        /// <summary>
        /// Link 7 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d41(Point2d start, Point2d end) 
        {
            return LineForward2d51(start, end);
        }
        /// <summary>
        /// Link 1 of the 2D chain: lifts the points to Z = 0 for every chained 2D forwarder, so
        /// (2.5, -1) becomes (2.5, -1, 0) before AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d42(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 32 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward31(ObjectId id) 
        {
            EraseForward41(id);
        }
        /// <summary>
        /// Link 28 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d31(Point3d start, Point3d end) 
        {
            return LineForward3d18(start, end);
        }
        /// <summary>
        /// Link 44 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d43(Point2d start, Point2d end) 
        {
            return LineForward2d06(start, end);
        }
        /// <summary>
        /// The erase method the EraseForward chain reaches; its steps match EraseEntity, so a
        /// change made only here alters every EraseForward call and none of the directly named
        /// erase methods.
        /// </summary>
        public static void DeleteEntityRecord(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 49 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward32(ObjectId id) 
        {
            EraseForward42(id);
        }
        /// <summary>
        /// Link 25 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward33(ObjectId id) 
        {
            EraseForward39(id);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; an entity owned by a paper space layout or a
        /// block definition is erased too, because the object is opened by its id.
        /// </summary>
        public static void RemoveModelEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 35 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d32(Point3d start, Point3d end) 
        {
            return LineForward3d51(start, end);
        }
        /// <summary>
        /// Link 52 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d44(Point2d start, Point2d end) 
        {
            return LineForward2d29(start, end);
        }
        /// <summary>
        /// Link 18 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward34(ObjectId id) 
        {
            EraseForward29(id);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d45(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d46(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 45 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward35(ObjectId id) 
        {
            EraseForward24(id);
        }
        /// <summary>
        /// Link 17 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d33(Point3d start, Point3d end) 
        {
            return LineForward3d38(start, end);
        }
        /// <summary>
        /// Link 51 of the 3D chain, the one AddLineRelay calls.
        /// </summary>
        public static ObjectId LineForward3d34(Point3d start, Point3d end) 
        {
            return LineForward3d23(start, end);
        }
        /// <summary>
        /// Link 2 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d47(Point2d start, Point2d end) 
        {
            return LineForward2d42(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine; called inside a transaction the caller already has open,
        /// this transaction nests in it, and its Commit becomes final only when the outer
        /// transaction commits.
        /// </summary>
        public static ObjectId CreateModelLine(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// The end of the 3D chain and so the method that every numbered line forwarder reaches;
        /// its steps match AddLine, and the id it commits is the one every forwarder returns.
        /// </summary>
        public static ObjectId AddLineEntity(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Link 15 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward36(ObjectId id) 
        {
            EraseForward47(id);
        }
        /// <summary>
        /// Link 13 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward37(ObjectId id) 
        {
            EraseForward26(id);
        }
        /// <summary>
        /// Link 26 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward38(ObjectId id) 
        {
            EraseForward33(id);
        }
        /// <summary>
        /// Link 24 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward39(ObjectId id) 
        {
            EraseForward13(id);
        }
        /// <summary>
        /// Link 28 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward40(ObjectId id) 
        {
            EraseForward02(id);
        }
        /// <summary>
        /// Link 18 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d35(Point3d start, Point3d end) 
        {
            return LineForward3d33(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; it returns nothing, so callers learn of a
        /// failure only through the exception that leaves the method.
        /// </summary>
        public static void EraseStoredEntity2(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 37 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d36(Point3d start, Point3d end) 
        {
            return LineForward3d03(start, end);
        }
        /// <summary>
        /// Link 31 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward41(ObjectId id) 
        {
            EraseForward20(id);
        }
        /// <summary>
        /// Link 48 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward42(ObjectId id) 
        {
            EraseForward30(id);
        }
        /// <summary>
        /// Link 9 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward43(ObjectId id) 
        {
            EraseForward06(id);
        }
        /// <summary>
        /// Link 19 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d37(Point3d start, Point3d end) 
        {
            return LineForward3d35(start, end);
        }
        /// <summary>
        /// Link 16 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d38(Point3d start, Point3d end) 
        {
            return LineForward3d06(start, end);
        }
        /// <summary>
        /// Link 30 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d39(Point3d start, Point3d end) 
        {
            return LineForward3d25(start, end);
        }
        /// <summary>
        /// Link 41 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d48(Point2d start, Point2d end) 
        {
            return LineForward2d35(start, end);
        }
        /// <summary>
        /// Link 38 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d49(Point2d start, Point2d end) 
        {
            return LineForward2d17(start, end);
        }
        /// <summary>
        /// Link 40 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d40(Point3d start, Point3d end) 
        {
            return LineForward3d43(start, end);
        }
        /// <summary>
        /// Link 27 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d50(Point2d start, Point2d end) 
        {
            return LineForward2d33(start, end);
        }
        /// <summary>
        /// Link 10 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward44(ObjectId id) 
        {
            EraseForward43(id);
        }
        /// <summary>
        /// Link 6 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d51(Point2d start, Point2d end) 
        {
            return LineForward2d54(start, end);
        }
        /// <summary>
        /// Link 6 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward45(ObjectId id) 
        {
            EraseForward08(id);
        }
        /// <summary>
        /// Link 25 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d52(Point2d start, Point2d end) 
        {
            return LineForward2d30(start, end);
        }
        /// <summary>
        /// Link 21 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d41(Point3d start, Point3d end) 
        {
            return LineForward3d44(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity, with one transaction and one Commit for each
        /// id erased.
        /// </summary>
        public static void DeleteDbEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 47 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d53(Point2d start, Point2d end) 
        {
            return LineForward2d02(start, end);
        }
        /// <summary>
        /// Link 36 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward46(ObjectId id) 
        {
            EraseForward01(id);
        }
        /// <summary>
        /// Link 5 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d54(Point2d start, Point2d end) 
        {
            return LineForward2d04(start, end);
        }
        /// <summary>
        /// Link 16 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d55(Point2d start, Point2d end) 
        {
            return LineForward2d39(start, end);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d56(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 14 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward47(ObjectId id) 
        {
            EraseForward37(id);
        }
        /// <summary>
        /// Link 38 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d42(Point3d start, Point3d end) 
        {
            return LineForward3d36(start, end);
        }
        /// <summary>
        /// Link 43 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward48(ObjectId id) 
        {
            EraseForward23(id);
        }
        /// <summary>
        /// Link 39 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d43(Point3d start, Point3d end) 
        {
            return LineForward3d42(start, end);
        }
        /// <summary>
        /// Link 4 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward49(ObjectId id) 
        {
            EraseForward12(id);
        }
        /// <summary>
        /// Link 20 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d44(Point3d start, Point3d end) 
        {
            return LineForward3d37(start, end);
        }
        /// <summary>
        /// Link 10 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d45(Point3d start, Point3d end) 
        {
            return LineForward3d10(start, end);
        }
        /// <summary>
        /// Link 29 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d57(Point2d start, Point2d end) 
        {
            return LineForward2d11(start, end);
        }
        /// <summary>
        /// Uses the same erase steps as EraseEntity; an id naming a non-entity object throws at the
        /// Erase call and leaves the database unchanged.
        /// </summary>
        public static void EraseDbEntity(ObjectId id) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);
                DBObject
                    item =
                tr.GetObject(id, OpenMode.ForWrite)
                ;
                Entity
                    entity =
                item as Entity
                ;
                entity.Erase(true);
                tr.Commit();
            }
        }
        /// <summary>
        /// Link 46 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d46(Point3d start, Point3d end) 
        {
            return LineForward3d09(start, end);
        }
        /// <summary>
        /// Link 23 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d47(Point3d start, Point3d end) 
        {
            return LineForward3d15(start, end);
        }
        /// <summary>
        /// Link 10 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d58(Point2d start, Point2d end) 
        {
            return LineForward2d26(start, end);
        }
        /// <summary>
        /// Link 4 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d48(Point3d start, Point3d end) 
        {
            return LineForward3d12(start, end);
        }
        /// <summary>
        /// Link 46 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward50(ObjectId id) 
        {
            EraseForward35(id);
        }
        /// <summary>
        /// Link 51 of 52 in the erase chain, called only by EraseForward28.
        /// </summary>
        public static void EraseForward51(ObjectId id) 
        {
            EraseForward18(id);
        }
        /// <summary>
        /// Link 1 of the 3D chain and the only forwarder that calls AddLineEntity, so changing this
        /// call changes the result of every line forwarder.
        /// </summary>
        public static ObjectId LineForward3d49(Point3d start, Point3d end) 
        {
            return AddLineEntity(start, end);
        }
        /// <summary>
        /// Link 11 of 52 in the erase chain.
        /// </summary>
        public static void EraseForward52(ObjectId id) 
        {
            EraseForward44(id);
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d59(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 26 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d50(Point3d start, Point3d end) 
        {
            return LineForward3d22(start, end);
        }
        /// <summary>
        /// Link 36 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d60(Point2d start, Point2d end) 
        {
            return LineForward2d21(start, end);
        }
        /// <summary>
        /// Link 31 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d61(Point2d start, Point2d end) 
        {
            return LineForward2d18(start, end);
        }
        /// <summary>
        /// Uses the same build as AddLine, appending exactly one line to model space on each
        /// successful call.
        /// </summary>
        public static ObjectId AddLineToModelSpace(Point3d start, Point3d end) 
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction()) 
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord modelSpace = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line line = new Line(start, end);
                line.SetDatabaseDefaults();
                ObjectId
                lineId = modelSpace.AppendEntity(line);
                tr.AddNewlyCreatedDBObject(line, true);
                tr.Commit();
                return lineId;
            }
        }
        /// <summary>
        /// Lifts the points to Z = 0 and calls AddLineRelay.
        /// </summary>
        public static ObjectId LineForward2d62(Point2d start, Point2d end) 
        {
            return AddLineRelay(new Point3d(start.X, start.Y, 0.0), new Point3d(end.X, end.Y, 0.0));
        }
        /// <summary>
        /// Link 50 of 53 in the 2D chain.
        /// </summary>
        public static ObjectId LineForward2d63(Point2d start, Point2d end) 
        {
            return LineForward2d23(start, end);
        }
        /// <summary>
        /// Link 34 of 51 in the 3D chain.
        /// </summary>
        public static ObjectId LineForward3d51(Point3d start, Point3d end) 
        {
            return LineForward3d05(start, end);
        }
    }
}
