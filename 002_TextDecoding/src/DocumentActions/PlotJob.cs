using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using App.Registry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;
using BlockTools;
using Bounds;
using Drawing.Curves;
using PointSorting;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace DocumentActions
{
    /// <summary>
    /// The batch plot that the dialog starts (inside a document lock): for the current drawing,
    /// or each drawing of the file list, finds the frames of the chosen spaces and plots each
    /// frame window with the settings in PlotSettings2, showing the progress window.
    /// </summary>
    public class PlotJob
    {
        // Frame kinds: the boxes of the dialog's frame group (PlotRotationMode). The first row
        // takes lines, polylines and 2D polylines; the third row block references, measured
        // whole, and the lines inside them. The block name box applies to the third row.
        const int Lines = 1, Polylines = 2, Polylines2d = 4, Blocks = 8, BlockContents = 16;

        int sheet;

        // Copies of the dialog's plot call start the run under this name too.
        public void Execute() { Run(); }

        public void Run()
        {
            PrintProgressForm progress = new PrintProgressForm();
            PlotSettings2.ViewportSettings = progress;
            progress.Show();
            Document home = AcApp.DocumentManager.MdiActiveDocument;
            string[] files = PlotSettings2.LayoutNames ?? new string[0];
            try
            {
                if (files.Length == 0) PlotDrawing(home, true, progress.OverallProgressBar, progress.PrimaryStatusLabel);
                for (int i = 0; i < files.Length && !PlotSettings2.UseDefaultPaper; i++)
                {
                    Report(progress.OverallProgressBar, progress.PrimaryStatusLabel, i + 1, files.Length, Path.GetFileName(files[i]));
                    Document doc = AcApp.DocumentManager.Open(files[i]);
                    using (doc.LockDocument())
                    {
                        PlotDrawing(doc, false, progress.SecondaryProgressBar, progress.SecondaryStatusLabel);
                    }
                }
                if (sheet == 0 && !PlotSettings2.UseDefaultPaper) home.Editor.WriteMessage("\nNo frame found: nothing was plotted.\n");
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                home.Editor.WriteMessage("\n" + ex.Message + "\n");
            }
            finally
            {
                AcApp.DocumentManager.MdiActiveDocument = home;
            }
        }

        void PlotDrawing(Document doc, bool current, ProgressBar bar, Label label)
        {
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                foreach (Layout layout in Layouts(tr, db))
                {
                    ItemSorter frames = FindFrames(tr, Entities(tr, doc, layout, current));
                    for (int i = 0; i < frames.GetCount() && !PlotSettings2.UseDefaultPaper; i++)
                    {
                        sheet++;
                        PlotFactory.Plot(db, BuildRequest(frames.GetItem(i), layout.LayoutName, OutputFile(sheet)));
                        Report(bar, label, i + 1, frames.GetCount(), layout.LayoutName);
                    }
                }
                tr.Commit();
            }
        }

        /// <summary>Model space, the paper-space layouts, or every layout in tab order.</summary>
        static List<Layout> Layouts(Transaction tr, Database db)
        {
            var layouts = new List<Layout>();
            foreach (DBDictionaryEntry entry in (DBDictionary)tr.GetObject(db.LayoutDictionaryId, OpenMode.ForRead))
            {
                Layout layout = (Layout)tr.GetObject(entry.Value, OpenMode.ForRead);
                if (PlotSettings2.CurrentLayout == PlotSettings2.LayoutState.AllLayouts
                    || (PlotSettings2.CurrentLayout == PlotSettings2.LayoutState.ModelSpace ? layout.ModelType : !layout.ModelType))
                {
                    layouts.Add(layout);
                }
            }
            layouts.Sort((a, b) => a.TabOrder.CompareTo(b.TabOrder));
            return layouts;
        }

        /// <summary>The objects picked in the dialog, or else those on the chosen layers (LayerFilterTools).</summary>
        static List<ObjectId> Entities(Transaction tr, Document doc, Layout layout, bool current)
        {
            var ids = new List<ObjectId>();
            PromptSelectionResult picked = PlotSettings2.SelectedEntities;
            if (!(current && picked != null && picked.Status == PromptStatus.OK))
            {
                picked = doc.Editor.SelectAll(Filtering.LayerFilterTools.RelayFilterBuild11(layout.LayoutName));
            }
            if (picked.Status == PromptStatus.OK)
            {
                foreach (ObjectId id in picked.Value.GetObjectIds())
                {
                    if (tr.GetObject(id, OpenMode.ForRead).OwnerId == layout.BlockTableRecordId) ids.Add(id);
                }
            }
            return ids;
        }

        /// <summary>
        /// Block frames go straight to the frame list, lines to the joiner, which adds the
        /// rectangles it closes; the frames are then ordered (when the dialog says so), and the
        /// small ones or all but the largest dropped as set.
        /// </summary>
        static ItemSorter FindFrames(Transaction tr, List<ObjectId> ids)
        {
            int kinds = (int)PlotSettings2.PlotRotationMode;
            ItemSorter found = PlotSettings2.CurrentPlotLayout = new ItemSorter();
            SegmentJoiner joiner = new SegmentJoiner();
            foreach (ObjectId id in ids)
            {
                DBObject entity = tr.GetObject(id, OpenMode.ForRead);
                if (entity is BlockReference block)
                {
                    if (PlotSettings2.UseLastSettings && !string.Equals(BlockBoundsTool.GetBlockName(tr, block), PlotSettings2.FileExtension, StringComparison.OrdinalIgnoreCase)) continue;
                    if ((kinds & Blocks) != 0) BlockBoundsTool.ComputeBlockExtents2(tr, block);
                    if ((kinds & BlockContents) != 0) BlockBoundsTool.ExplodeBlockGeometry(tr, ref joiner, block);
                }
                else if (entity is Line line && (kinds & Lines) != 0) joiner.AddSegmentFromPoints3D2(line.StartPoint, line.EndPoint, 0);
                else if (entity is Polyline polyline && (kinds & Polylines) != 0) BlockBoundsTool.DrawPolylineWithWidth(polyline, joiner);
                else if (entity is Polyline2d polyline2d && (kinds & Polylines2d) != 0) BlockBoundsTool.DrawVertexPath(tr, polyline2d, joiner);
            }
            joiner.DrainCurveQueue();
            ItemSorter frames = PlotSettings2.CurrentPlotLayout = new ItemSorter();
            BlockBoundsTool.CollectEntityItems(found);
            // EnableScale switches on the size limit (largest side / ScaleNumeric).
            if (PlotSettings2.IsLandscape) frames.RemoveTinyItems();
            while (PlotSettings2.PlotAreaType == PlotSettings2.PlotAreaKind.SingleFrame && frames.GetCount() > 1) frames.SortAndDropLast();
            return frames;
        }

        /// <summary>
        /// The plot of one frame window: device, paper and style sheet as chosen; a scale entry
        /// from index 3 on plots at its numerator:denominator, the fixed entries fit the paper;
        /// the sheet is turned a quarter when the frame lies the other way than the paper.
        /// </summary>
        public static PlotRequest BuildRequest(BoundingBox frame, string layoutName, string outputFile)
        {
            PlotRequest request = new PlotRequest();
            request.DeviceName = PlotSettings2.PlotDescription;
            request.MediaName = PlotSettings2.MediaName;
            request.StyleSheet = PlotSettings2.LayoutName;
            request.LayoutName = layoutName;
            request.WindowMin = frame.MinCorner();
            request.WindowMax = frame.MaxCorner();
            request.FitToPaper = PlotSettings2.PlotDeviceDetails != PlotSettings2.PlotDeviceInfo.Custom;
            if (!request.FitToPaper)
            {
                request.PaperUnits = PlotSettings2.CustomPlotScale.Numerator;
                request.DrawingUnits = PlotSettings2.CustomPlotScale.Denominator;
            }
            Point2d paper = PlotPaperSizes.PlotPaperCatalog.PaperSizeRoute1(request.DeviceName, request.MediaName);
            request.Rotation = (frame.Width() > frame.Height()) != (paper.X > paper.Y) ? 90 : 0;
            // AllowCustomCheck centres the plot and disables the two offset boxes.
            request.Centered = PlotSettings2.ShowPlotStyles;
            request.OffsetX = PlotSettings2.ViewportScale;
            request.OffsetY = PlotSettings2.PaperWidth;
            // Plotting a file list in sets (ApplyScaleCheck) repeats the list once per copy.
            request.Copies = PlotSettings2.ShouldPlotInBackground && PlotSettings2.LayoutNames != null && PlotSettings2.LayoutNames.Length > 0 ? 1 : Math.Max(1, PlotSettings2.CopyCount);
            request.OutputFile = outputFile;
            return request;
        }

        /// <summary>The output folder (the drawing's own when none is set), drawing name and sheet number.</summary>
        static string OutputFile(int sheet)
        {
            string folder = string.IsNullOrEmpty(PlotSettings2.OutputFileName) ? (string)AcApp.GetSystemVariable("DWGPREFIX") : PlotSettings2.OutputFileName;
            return Path.Combine(folder, Path.GetFileNameWithoutExtension((string)AcApp.GetSystemVariable("DWGNAME")) + "-" + sheet + ".plt");
        }

        /// <summary>Shows the step on the progress window and lets it handle a click on its close button.</summary>
        static void Report(ProgressBar bar, Label label, int done, int count, string text)
        {
            bar.Maximum = Math.Max(count, 1);
            bar.Value = Math.Min(done, bar.Maximum);
            label.Text = text + " " + done + "/" + count;
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
