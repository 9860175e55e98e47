/*
 * Holds the dialog's button handlers and a set of static AutoCAD helpers. The OK handler makes
 * sure the typed text starts with a prefix, stores it in AppState.SharedSettings.InputText and
 * closes the form; the other two handlers only close it. Each drawing helper opens the active
 * document's database in its own transaction, adds fixed entities to model space or to a space the
 * user picks, and commits. Many helpers are gated by Hum3LrZcNfp with a numeric id; some run when
 * it returns true, others when it returns false. Other helpers build strings from byte arrays in
 * several encodings, which the selection routines use to filter by entity type and to report
 * counts in alert dialogs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Core = Autodesk.AutoCAD.ApplicationServices.Core;

namespace DrawingTools
{
  public partial class MainForm: Form
  {
    /// <summary>
    /// Runs when OK is clicked. The Close and Cancel handlers below never write InputText, so the
    /// value changes only through this path.
    /// </summary>
    public void OnConfirmClicked(
    object sender , EventArgs e
    )
    {
      // обработка клика по кнопке ОК
      string path = InputTextBox.Text;
      // The test uses GetBackslashText3 but the prefix added comes from GetBackslashUtf8. The text
      // is left as typed only when it already starts with the first string.
      if (!path.StartsWith(GetBackslashText3()))
        path = GetBackslashUtf8() + path;

      // Stored before Close so that code reading the shared settings after the dialog closes sees
      // the prefixed value.
      AppState.SharedSettings.InputText = path;
      Close();

    }
    /// <summary>
    /// Makes the layer named by GetCenterLabelUtf8 current in the active drawing if the layer table
    /// contains it; otherwise it changes nothing.
    /// </summary>
    public static void SetCurrentLayerIfExists()
    {
      Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
      // запуск транзакции
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        // получение таблицы слоёв
        LayerTable layerTable = transaction.GetObject(database.LayerTableId, OpenMode.ForRead) as LayerTable;

        string layerName = GetCenterLabelUtf8();
        // Commit sits inside the branch. When the layer is missing, the transaction is disposed
        // uncommitted, which aborts it. Opening the table ForRead is enough, because only Has and
        // the indexer are used and Clayer is a database property.
        if (layerTable.Has(layerName))
        {
          database.Clayer = layerTable[layerName];
          transaction.Commit();
        }
      }

    }

    public static string GetPaperSpaceLabel()
    {
      // Paper
      byte[] labelBytes = {
        0x50,
        0x61,
        0x70,
        0x65,
        0x72
      };
      // Decoded with UTF-8 and not gated by any flag, so every call returns the same string.
      return Encoding.UTF8.GetString(labelBytes);
    }

    /// <summary>
    /// Adds two four-cornered Solid entities to model space in one transaction, and runs only when
    /// Hum3LrZcNfp(39084) returns true.
    /// </summary>
    public static void AddTwoSolidsToModelSpace2()
    {
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39084))
        return;

      Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Solid firstSolid = new Solid(new Point3d(1.0, 1.3, 4.4), new Point3d(7.2, 4.1, 2.0), new Point3d(8.1, 12.2, 4.4), new Point3d(2.0, 9.2, 1.0));
        firstSolid.SetDatabaseDefaults();
        // Each entity is appended to its owning block record before AddNewlyCreatedDBObject
        // registers it with the transaction, so both solids are written on Commit or discarded
        // together.
        modelSpace.AppendEntity(firstSolid);
        transaction.AddNewlyCreatedDBObject(firstSolid, true);
        Solid secondSolid = new Solid(new Point3d(10.3, 4.0, 4.1), new Point3d(19.1, 3.0, 3.0), new Point3d(11.1, 8.2, 2.1), new Point3d(19.2, 9.3, 1.2));
        secondSolid.SetDatabaseDefaults();
        modelSpace.AppendEntity(secondSolid);
        transaction.AddNewlyCreatedDBObject(secondSolid, true);
        // Without this commit, disposing the transaction at the end of the using block would roll
        // back both solids.
        transaction.Commit();
      }

    }

    /// <summary>
    /// Prompts for a target space and draws one fixed line there. It is skipped when
    /// Hum3LrZcNfp(39088) returns true, the opposite sense of the gate in
    /// AddTwoSolidsToModelSpace2.
    /// </summary>
    public static void DrawLineToChosenSpace()
    {
      if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(39088))
        return;

      Document document = Core.Application.DocumentManager.MdiActiveDocument;
      Database database = document.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        // The empty constructor message is replaced at once by the text from aBX3LmO8o8Q(550), and
        // the keyword list is appended to it because AppendKeywordsToMessage is set.
        PromptKeywordOptions keywordOptions = new PromptKeywordOptions(""){
          Message = FeatureFlags.FeatureFlags.aBX3LmO8o8Q(550)
        };
        PromptKeywordOptions pkoOptions = keywordOptions;
        // Three keywords are offered. The result is later compared with strings from
        // GetModelNameUtf8 and GetUtf32PaperKeywordB, so those must return the same text as
        // GetModelKeyword and GetPaperSpaceName for the first two choices to be recognised.
        pkoOptions.Keywords.Add(GetModelKeyword());
        pkoOptions.Keywords.Add(GetPaperSpaceName());
        pkoOptions.Keywords.Add(GetEncodedLabelUtf8());
        // AllowNone false rejects a bare Enter.
        pkoOptions.AllowNone = false;
        pkoOptions.AppendKeywordsToMessage = true;
        PromptResult prResult = document.Editor.GetKeywords(pkoOptions);
        // Only Cancel leaves early; any other status goes on to the comparisons below.
        if(prResult.Status == PromptStatus.Cancel) return;
        BlockTableRecord targetSpace;
        // The == comparison is ordinal and case-sensitive.
        if(prResult.StringResult == GetModelNameUtf8())
        {
          targetSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

        }
        else if(prResult.StringResult == GetUtf32PaperKeywordB())
        {
          targetSpace = transaction.GetObject(blockTable[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
        }
        else
        {
          // The third keyword, and any result that matches neither string, ends up here and uses
          // whichever space is current in the database.
          targetSpace = transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord;
        }
        // The endpoints (4.4, 9.2, 4.4) and (10.3, 11.0, 2.4) differ in Z, so the line does not
        // lie flat in the XY plane.
        Line line = new Line(new Point3d(4.4, 9.2, 4.4), new Point3d(10.3, 11.0, 2.4));
        line.SetDatabaseDefaults();
        targetSpace.AppendEntity(line);
        transaction.AddNewlyCreatedDBObject(line, true);
        transaction.Commit();
      }

    }

    /// <summary>
    /// Only forwards to InvokeSetupLayers.
    /// </summary>
    public static void RunLineCommand4()
    {
      InvokeSetupLayers();
    }

    public static string GetStatusMessage()
    {
      // Number of objects selected: 0
      byte[] messageBytes = default;
      // The array is filled only when Hum3LrZcNfp(39092) returns false; otherwise it keeps its
      // default, null, and that is what is passed to GetString.
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39092))
        messageBytes = new byte[]{
        0x4e,
        0x00,
        0x75,
        0x00,
        0x6d,
        0x00,
        0x62,
        0x00,
        0x65,
        0x00,
        0x72,
        0x00,
        0x20,
        0x00,
        0x6f,
        0x00,
        0x66,
        0x00,
        0x20,
        0x00,
        0x6f,
        0x00,
        0x62,
        0x00,
        0x6a,
        0x00,
        0x65,
        0x00,
        0x63,
        0x00,
        0x74,
        0x00,
        0x73,
        0x00,
        0x20,
        0x00,
        0x73,
        0x00,
        0x65,
        0x00,
        0x6c,
        0x00,
        0x65,
        0x00,
        0x63,
        0x00,
        0x74,
        0x00,
        0x65,
        0x00,
        0x64,
        0x00,
        0x3a,
        0x00,
        0x20,
        0x00,
        0x30,
        0x00
      };
      // The encoding is looked up by the name that aBX3LmO8o8Q(16) returns, the same lookup
      // GetSeparatorText uses. GetEncoding throws if no encoding has that name.
      return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(messageBytes);
    }

    public static string GetFilePathText()
    {
      // C:/AutoCAD/Fonts/bigfont.shx
      byte[] pathBytes = default;
      // Filled only when Hum3LrZcNfp(39096) returns false; otherwise null reaches GetString.
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39096))
        pathBytes = new byte[]{
        0x43,
        0x3a,
        0x2f,
        0x41,
        0x75,
        0x74,
        0x6f,
        0x43,
        0x41,
        0x44,
        0x2f,
        0x46,
        0x6f,
        0x6e,
        0x74,
        0x73,
        0x2f,
        0x62,
        0x69,
        0x67,
        0x66,
        0x6f,
        0x6e,
        0x74,
        0x2e,
        0x73,
        0x68,
        0x78
      };
      // Decoded with UTF-7, not with the UTF-8 that GetPaperSpaceLabel uses.
      return Encoding.UTF7.GetString(pathBytes);
    }

    public static string GetWideText()
    {
      // Before extend
      byte[] textBytes = default;
      // Filled only when Hum3LrZcNfp(39100) returns false; otherwise the array stays null.
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39100))
        textBytes = new byte[]{
        0x42,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x66,
        0x00,
        0x00,
        0x00,
        0x6f,
        0x00,
        0x00,
        0x00,
        0x72,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x20,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x78,
        0x00,
        0x00,
        0x00,
        0x74,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x6e,
        0x00,
        0x00,
        0x00,
        0x64,
        0x00,
        0x00,
        0x00
      };
      // Encoding.UTF32 reads little-endian four-byte units, so every four bytes of the array
      // produce one character.
      return Encoding.UTF32.GetString(textBytes);
    }

    /// <summary>
    /// Adds one circle to model space, and is skipped when Hum3LrZcNfp(39104) returns true.
    /// </summary>
    public static void AddCircleWithDisplacement2()
    {
      if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(39104))
        return;

      Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Circle circle = new Circle();
        circle.SetDatabaseDefaults();
        circle.Center = new Point3d(2.0, 2.0, 0.0);
        circle.Radius = 0.5;
        // GetVectorTo subtracts start from end: (2,0,0) − (0,0,0) = (2,0,0). The displacement
        // therefore moves the centre from (2,2,0) to (4,2,0), while the radius stays 0.5.
        Vector3d displacement = new Point3d(0.0, 0.0, 0.0).GetVectorTo(new Point3d(2.0, 0.0, 0.0));
        // The transform is applied before AppendEntity, while the circle is not yet in the
        // database, so it is stored already at its moved position.
        circle.TransformBy(Matrix3d.Displacement(displacement));

        modelSpace.AppendEntity(circle);
        transaction.AddNewlyCreatedDBObject(circle, true);
        transaction.Commit();
      }

    }

    /// <summary>
    /// Adds one more circle to model space, and is skipped when Hum3LrZcNfp(39108) returns true.
    /// </summary>
    public static void AddSecondCircle2()
    {
      if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(39108))
        return;

      Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Circle circle = new Circle();
        circle.SetDatabaseDefaults();
        circle.Center = new Point3d(2.1, 4.0, 2.3);
        circle.Radius = 0.9;
        // The vector is (5.2−0.2, 4.0−2.4, 4.4−1.0) = (5.0, 1.6, 3.4). Added to the centre (2.1,
        // 4.0, 2.3), it puts the circle at (7.1, 5.6, 5.7); a displacement leaves the radius at
        // 0.9.
        Vector3d displacement = new Point3d(0.2, 2.4, 1.0).GetVectorTo(new Point3d(5.2, 4.0, 4.4));
        circle.TransformBy(Matrix3d.Displacement(displacement));

        modelSpace.AppendEntity(circle);
        transaction.AddNewlyCreatedDBObject(circle, true);
        transaction.Commit();
      }

    }

    /// <summary>
    /// Only forwards to ApplyTextStyleFiles.
    /// </summary>
    public static void RunMassCommand()
    {
      ApplyTextStyleFiles();
    }

    public static string GetSelectedObjectsMessage2()
    {
      // Number of objects selected: 0
      byte[] messageBytes = default;
      // Filled only when Hum3LrZcNfp(39112) returns false, then decoded with UTF-7 as in
      // GetFilePathText.
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39112))
        messageBytes = new byte[]{
        0x4e,
        0x75,
        0x6d,
        0x62,
        0x65,
        0x72,
        0x20,
        0x6f,
        0x66,
        0x20,
        0x6f,
        0x62,
        0x6a,
        0x65,
        0x63,
        0x74,
        0x73,
        0x20,
        0x73,
        0x65,
        0x6c,
        0x65,
        0x63,
        0x74,
        0x65,
        0x64,
        0x3a,
        0x20,
        0x30
      };
      return Encoding.UTF7.GetString(messageBytes);
    }

    /// <summary>
    /// Lets the user pick objects, keeps only those whose entity type matches GetUtf7TextOne, and
    /// reports the outcome in a modal alert.
    /// </summary>
    public static void SelectByTypeAndAlert()
    {
      Editor editor = Core.Application.DocumentManager.MdiActiveDocument.Editor;
      // DXF group code 0 holds the entity type name, so this single-pair filter accepts only
      // entities of the type named by GetUtf7TextOne.
      TypedValue[
      ]filterValues = new TypedValue[]{
        new TypedValue(0, GetUtf7TextOne())

      };
      SelectionFilter filter = new SelectionFilter(filterValues);
      PromptSelectionResult selectionResult = editor.GetSelection(filter);
      // On OK the count is appended to the prefix from GetSelectedCountPrefix2, which itself
      // depends on Hum3LrZcNfp(39116). A cancelled, empty or failed selection shows
      // GetNoSelectionMessage instead.
      if(selectionResult.Status == PromptStatus.OK)
      {
        SelectionSet ssSet = selectionResult.Value;
        Core.Application.ShowAlertDialog(GetSelectedCountPrefix2() + ssSet.Count.ToString());

      }
      else
      {
        Core.Application.ShowAlertDialog(GetNoSelectionMessage());
      }

    }

    /// <summary>
    /// Unlike the neighbouring helpers, this array is always filled with no flag check; it shares
    /// the encoding lookup of GetStatusMessage.
    /// </summary>
    public static string GetSeparatorText()
    {
      // backslash
      byte[] separatorBytes = new byte[]{
        0x5c,
        0x00
      };
      return Encoding.GetEncoding(FeatureFlags.FeatureFlags.aBX3LmO8o8Q(16)).GetString(separatorBytes);
    }

    /// <summary>
    /// Builds the prefix placed before the count in both selection reports. It is filled only when
    /// Hum3LrZcNfp(39116) returns false and is decoded with UTF-32, as in GetWideText.
    /// </summary>
    public static string GetSelectedCountPrefix2()
    {
      // Number of objects selected:
      byte[] prefixBytes = default;
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39116))
        prefixBytes = new byte[]{
        0x4e,
        0x00,
        0x00,
        0x00,
        0x75,
        0x00,
        0x00,
        0x00,
        0x6d,
        0x00,
        0x00,
        0x00,
        0x62,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x72,
        0x00,
        0x00,
        0x00,
        0x20,
        0x00,
        0x00,
        0x00,
        0x6f,
        0x00,
        0x00,
        0x00,
        0x66,
        0x00,
        0x00,
        0x00,
        0x20,
        0x00,
        0x00,
        0x00,
        0x6f,
        0x00,
        0x00,
        0x00,
        0x62,
        0x00,
        0x00,
        0x00,
        0x6a,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x63,
        0x00,
        0x00,
        0x00,
        0x74,
        0x00,
        0x00,
        0x00,
        0x73,
        0x00,
        0x00,
        0x00,
        0x20,
        0x00,
        0x00,
        0x00,
        0x73,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x6c,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x63,
        0x00,
        0x00,
        0x00,
        0x74,
        0x00,
        0x00,
        0x00,
        0x65,
        0x00,
        0x00,
        0x00,
        0x64,
        0x00,
        0x00,
        0x00,
        0x3a,
        0x00,
        0x00,
        0x00,
        0x20,
        0x00,
        0x00,
        0x00
      };
      return Encoding.UTF32.GetString(prefixBytes);
    }

    /// <summary>
    /// Adds another pair of Solids to model space in one transaction. It is skipped when
    /// Hum3LrZcNfp(39120) returns true, the reverse of AddTwoSolidsToModelSpace2.
    /// </summary>
    public static void AddSolidPair2()
    {
      if(FeatureFlags.FeatureFlags.Hum3LrZcNfp(39120))
        return;

      Database database = Core.Application.DocumentManager.MdiActiveDocument.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Solid firstSolid = new Solid(new Point3d(3.1, 1.4, 1.3), new Point3d(5.2, 1.1, 3.2), new Point3d(7.4, 8.4, 1.0), new Point3d(4.3, 10.1, 0.3));
        firstSolid.SetDatabaseDefaults();
        modelSpace.AppendEntity(firstSolid);
        transaction.AddNewlyCreatedDBObject(firstSolid, true);
        Solid secondSolid = new Solid(new Point3d(12.2, 2.2, 1.0), new Point3d(17.3, 2.1, 1.2), new Point3d(12.4, 8.2, 0.1), new Point3d(15.0, 12.1, 1.1));
        secondSolid.SetDatabaseDefaults();
        modelSpace.AppendEntity(secondSolid);
        transaction.AddNewlyCreatedDBObject(secondSolid, true);
        transaction.Commit();
      }

    }

    /// <summary>
    /// Follows the same flow as SelectByTypeAndAlert, but the type filter comes from GetUtf8TextOne
    /// and a failed selection shows GetSelectionFailedMessage.
    /// </summary>
    public static void SelectSolidsAndReport()
    {
      Editor editor = Core.Application.DocumentManager.MdiActiveDocument.Editor;
      TypedValue[
      ]filterValues = new TypedValue[]{
        new TypedValue(0, GetUtf8TextOne())

      };
      SelectionFilter filter = new SelectionFilter(filterValues);
      PromptSelectionResult selectionResult = editor.GetSelection(filter);
      if(selectionResult.Status == PromptStatus.OK)
      {
        SelectionSet selectionSet = selectionResult.Value;
        Core.Application.ShowAlertDialog(GetSelectedCountPrefix2() + selectionSet.Count.ToString());

      }
      else
      {
        Core.Application.ShowAlertDialog(GetSelectionFailedMessage());
      }

    }

    /// <summary>
    /// Closes without touching AppState.SharedSettings, so InputText keeps whatever value it
    /// already held.
    /// </summary>
    public void OnCloseClicked4(
    object sender , EventArgs e
    )
    {
      Close();
    }

    /// <summary>
    /// Like OnCloseClicked4, this stores no value before closing.
    /// </summary>
    public void OnCancelClicked(
    object sender , EventArgs e
    )
    {
      Close();

    }

    /// <summary>
    /// Adds one line to model space, regenerates and shows an alert. It runs only when
    /// Hum3LrZcNfp(39124) returns true.
    /// </summary>
    public static void AddLineAndRegen()
    {
      if(!FeatureFlags.FeatureFlags.Hum3LrZcNfp(39124))
        return;

      Document document = Core.Application.DocumentManager.MdiActiveDocument;
      Database database = document.Database;
      using(Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = transaction.GetObject(database.BlockTableId, OpenMode.ForRead) as BlockTable;
        BlockTableRecord modelSpace = transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        Line line = new Line(new Point3d(8.1, 4.1, 0.2), new Point3d(8.0, 9.3, 3.3));
        line.SetDatabaseDefaults();
        modelSpace.AppendEntity(line);
        transaction.AddNewlyCreatedDBObject(line, true);
        // Regen and the alert both happen before Commit. ShowAlertDialog is modal, so the commit
        // waits until the user dismisses the dialog.
        document.Editor.Regen();
        Core.Application.ShowAlertDialog(GetMessageFive());
        transaction.Commit();
      }
    }

  }
}
