/*
 * Checks whether a block reference carries an enabled spatial filter, and measures the combined 2D
 * extents of the lines, polylines, 2D polylines and text inside a block reference or referenced by
 * a proxy entity, passing each box to PlotSettings2.CurrentPlotLayout.IsItemFar. The filter checks
 * walk the reference's extension dictionary and match entry text against keys that are decoded
 * from byte arrays on every call. For each match they open the SpatialFilter and test its
 * definition's Enabled flag. Extent measurement opens each object by id inside the caller's
 * transaction, so callers need an active Transaction on the same database. Several paths are
 * switched by Support.StringTable.IsFeatureEnabled, and most other public members are one-line
 * forwards to other BlockBoundsTool members.
 */
using System.Text;
using App.Registry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;
using Bounds;
using Drawing.Curves;
using PointSorting;

namespace BlockTools;

public sealed partial class BlockBoundsTool
{
	public static bool IsBlockClipped(Transaction e, BlockReference z)
	{
		return IsBlockVisible3(e, z);
	}

	/// <summary>
	/// Returns true at the first enabled SpatialFilter found under an extension-dictionary entry
	/// whose text contains the filter dictionary key, inside a sub-entry whose text contains the
	/// filter entry key. A reference with no extension dictionary, no matching entries or only
	/// disabled filters returns false.
	/// </summary>
	public static bool HasEnabledSpatialFilter5(Transaction transaction, BlockReference blockReference)
	{
		if (blockReference.ExtensionDictionary != ObjectId.Null)
		{
			// This overload passes openErased false and forceOpenOnLockedLayer true, so references
			// on locked layers are still inspected.
			DBDictionary extensionDictionary = (DBDictionary)transaction.GetObject(blockReference.ExtensionDictionary, OpenMode.ForRead, false, true);
			foreach (DBDictionaryEntry entry in extensionDictionary)
			{
				// Matching uses Contains on the entry's ToString text, not an exact key
				// comparison, and the key string is rebuilt for every entry visited.
				if (entry.ToString().Contains(GetFilterDictionaryKey2()))
				{
					ObjectId value = entry.Value;
					// Opened through ObjectId.GetObject rather than the passed transaction, so
					// this relies on the top transaction being active.
					DBDictionary filters = (DBDictionary)value.GetObject(OpenMode.ForRead);
					foreach (DBDictionaryEntry filterEntry in filters)
					{
						if (!filterEntry.ToString().Contains(GetFilterEntryKey()))
						{
							continue;
						}
						// The cast assumes every entry whose text contains the entry key is a
						// SpatialFilter; any other object type here throws InvalidCastException.
						SpatialFilter filter = (SpatialFilter)filterEntry.Value.GetObject(OpenMode.ForRead);
						bool enabled = filter.Definition.Enabled;
						if (enabled)
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Fills the first eight bytes only in the branch where the flag is off and the last seven in
	/// every case, then decodes all fifteen with UTF-7.
	/// </summary>
	public static string GetFilterDictionaryKey2()
	{
		byte[] bytes = default(byte[]);
		if (Support.StringTable.IsFeatureEnabled(7592))
		{
		}
		else
		{
			bytes = new byte[15];
			bytes[0] = 65;
			bytes[1] = 67;
			bytes[2] = 65;
			bytes[3] = 68;
			bytes[4] = 43;
			bytes[5] = 65;
			bytes[6] = 70;
			bytes[7] = 56;
		}
		bytes[8] = 45;
		bytes[9] = 70;
		bytes[10] = 73;
		bytes[11] = 76;
		bytes[12] = 84;
		bytes[13] = 69;
		bytes[14] = 82;
		return Encoding.UTF7.GetString(bytes);
	}

	public static void HandleBlockReference(Transaction e, BlockReference z)
	{
		ProcessBlockReferenceDirect(e, z);
	}

	public static void ProcessProxyEntity(Transaction e, ProxyEntity z)
	{
		ProcessProxyExtents2(e, z);
	}

	public static bool IsBlockExcluded(Transaction e, BlockReference z)
	{
		return CanProcessBlock(e, z);
	}

	public static void ApplyProxyClip(Transaction e, ProxyEntity z)
	{
		ExportProxyEntity(e, z);
	}

	public static void RefreshBlockClip(Transaction e, BlockReference z)
	{
		ProcessBlockReferenceB(e, z);
	}

	/// <summary>
	/// The Polyline forwards take no transaction, unlike the Polyline2d ones, and pass both
	/// optional block references straight through.
	/// </summary>
	public static void ClipPolylineBoundary(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		DrawPolylineOutlineCopy(e, z, aa, ab);
	}

	public static void UpdateProxyBounds(Transaction e, ProxyEntity z)
	{
		DispatchProxyEntity(e, z);
	}

	public static void SyncBlockState(Transaction e, BlockReference z)
	{
		ExplodeBlock(e, z);
	}

	public static bool IsBlockEligible(Transaction e, BlockReference z)
	{
		return CheckBlockEligibility(e, z);
	}

	/// <summary>
	/// Shares its target CollectEntityItems with DisposeContext, so the two calls do the same work.
	/// </summary>
	public static void InitializeContext(ItemSorter e)
	{
		CollectEntityItems(e);
	}

	public static void ClipPolyline2dBoundary(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		ProcessPolyline2dWithBlocksF(e, z, aa, ab, ac);
	}

	public static void ApplyPolyline2dClip(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		DrawPolyline2dOutline2(e, z, aa, ab, ac);
	}

	public static void ClipBlockToBounds(Transaction e, BlockReference z)
	{
		RedrawBlockReference(e, z);
	}

	public static void ClipPolylineToExtents(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		DrawPolylineInterior(e, z, aa, ab);
	}

	/// <summary>
	/// When the flag is on, grows one 2D box over every referenced Line, Polyline, Polyline2d or
	/// DBText. Their GeometricExtents are used as stored, with no block transform applied.
	/// </summary>
	public static void CollectProxyExtents(Transaction transaction, ProxyEntity proxy)
	{
		if (Support.StringTable.IsFeatureEnabled(7600))
		{
			// The seeds are inverted so the first entity sets all four bounds. Example: extents
			// (1,2)-(5,6) give box 1,2,5,6, and a second entity at (0,3)-(4,8) widens it to
			// 0,2,5,8.
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			DBObjectReferenceCollection references = proxy.GetReferences();
			foreach (DBObjectReference reference in references)
			{
				DBObject referencedObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
				// Null objects and every other entity type are skipped, so they never widen the
				// box.
				if (referencedObject == null || (!(referencedObject is Line) && !(referencedObject is Polyline) && !(referencedObject is Polyline2d) && !(referencedObject is DBText)))
				{
					continue;
				}
				// There is no try/catch here, so an entity whose extents cannot be computed makes
				// the exception leave this method.
				Extents3d geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double x = geometricExtents.MinPoint.X;
				geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double y = geometricExtents.MinPoint.Y;
				geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double x2 = geometricExtents.MaxPoint.X;
				double y2 = ((Entity)referencedObject).GeometricExtents.MaxPoint.Y;
				if (minX > x)
				{
					minX = x;
				}
				if (minY > y)
				{
					minY = y;
				}
				if (maxX < x2)
				{
					maxX = x2;
				}
				if (maxY < y2)
				{
					maxY = y2;
				}
			}
			// Runs even when nothing qualified, passing the untouched seeds. The return value of
			// IsItemFar is discarded.
			PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
		}
	}

	public static void ApplyPolyline2dFilter(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		ProcessPolyline2dWithTransform(e, z, aa, ab, ac);
	}

	/// <summary>
	/// ProcessProxyEntity reaches SyncProxyEntity through this forward.
	/// </summary>
	public static void ProcessProxyExtents2(Transaction e, ProxyEntity z)
	{
		SyncProxyEntity(e, z);
	}

	public static void ApplyPolylineFilter(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		DrawPolylineWithWidth(e, z, aa, ab);
	}

	public static void ValidateContext(ItemSorter e)
	{
		FinishDrawingContext(e);
	}

	public static void TrimPolyline2dBoundary(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		ProcessPolyline2dWithBlocks(e, z, aa, ab, ac);
	}

	/// <summary>
	/// Goes through ClipPolylineToExtents on to DrawPolylineInterior, so it behaves exactly like
	/// that method.
	/// </summary>
	public static void ExtendPolylineClip(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		ClipPolylineToExtents(e, z, aa, ab);
	}

	public static void ClampPolylineBounds(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		ExplodePolylineSegments(e, z, aa, ab);
	}

	public static string GetBlockClipLabel(Transaction e, BlockReference z)
	{
		return ResolveBlockLabel(e, z);
	}

	/// <summary>
	/// Unlike the proxy methods, the flag check here returns early when the flag is on. The method
	/// measures the definition's entities, mapped to world space by the reference's BlockTransform,
	/// plus entities one nesting level down.
	/// </summary>
	public static void ComputeBlockExtents(Transaction transaction, BlockReference blockReference)
	{
		if (Support.StringTable.IsFeatureEnabled(7604))
		{
			return;
		}
		double minX = double.MaxValue;
		double minY = double.MaxValue;
		double maxX = double.MinValue;
		double maxY = double.MinValue;
		// A null definition id returns before IsItemFar is called, so no box is reported.
		ObjectId blockTableRecord = blockReference.BlockTableRecord;
		if (blockTableRecord.IsNull)
		{
			return;
		}
		BlockTableRecord record = (BlockTableRecord)transaction.GetObject(blockReference.BlockTableRecord, OpenMode.ForRead);
		foreach (ObjectId entityId in record)
		{
			DBObject entityObject = transaction.GetObject(entityId, OpenMode.ForRead);
			if (entityObject == null)
			{
				continue;
			}
			// Entities outside the four measured types are ignored unless they are block
			// references, which are descended into below.
			if (!(entityObject is Line) && !(entityObject is Polyline) && !(entityObject is Polyline2d) && !(entityObject is DBText))
			{
				if (!(entityObject is BlockReference))
				{
					continue;
				}
				BlockReference nestedReference = (BlockReference)entityObject;
				// Nested references are skipped when their record id is null or IsFilterEnabled
				// reports true. Only one nesting level is measured, because deeper references
				// inside nestedRecord fail the type filter at 310.
				if (nestedReference.BlockTableRecord.IsNull || IsFilterEnabled(transaction, nestedReference))
				{
					continue;
				}
				BlockTableRecord nestedRecord = (BlockTableRecord)transaction.GetObject(nestedReference.BlockTableRecord, OpenMode.ForRead);
				foreach (ObjectId nestedId in nestedRecord)
				{
					DBObject nestedObject = transaction.GetObject(nestedId, OpenMode.ForRead);
					if (nestedObject == null || (!(nestedObject is Line) && !(nestedObject is Polyline) && !(nestedObject is Polyline2d) && !(nestedObject is DBText)))
					{
						continue;
					}
					Point3d minPoint;
					Point3d maxPoint;
					try
					{
						Extents3d geometricExtents = ((Entity)nestedObject).GeometricExtents;
						minPoint = geometricExtents.MinPoint;
						geometricExtents = ((Entity)nestedObject).GeometricExtents;
						maxPoint = geometricExtents.MaxPoint;
					}
					catch
					{
						// A failed extent read skips this entity; the rest of this nested block
						// is still measured.
						continue;
					}
					// Matrix3d multiplication applies the right operand first, so
					// nested-definition coordinates pass through the nested transform and then the
					// outer one. Example: with an unscaled nested insert at (10,0) inside an
					// unscaled outer insert at (100,0), the point (0,0) maps to (110,0).
					Extents3d box = TransformExtents(new Extents3d(minPoint, maxPoint), blockReference.BlockTransform * nestedReference.BlockTransform);
					minPoint = box.MinPoint;
					maxPoint = box.MaxPoint;
					double x = minPoint.X;
					double y = minPoint.Y;
					double x2 = maxPoint.X;
					double y2 = maxPoint.Y;
					if (minX > x)
					{
						minX = x;
					}
					if (minY > y)
					{
						minY = y;
					}
					if (maxX < x2)
					{
						maxX = x2;
					}
					if (maxY < y2)
					{
						maxY = y2;
					}
				}
			}
			else
			{
				Point3d minPoint;
				Point3d maxPoint;
				try
				{
					Extents3d geometricExtents = ((Entity)entityObject).GeometricExtents;
					minPoint = geometricExtents.MinPoint;
					geometricExtents = ((Entity)entityObject).GeometricExtents;
					maxPoint = geometricExtents.MaxPoint;
				}
				catch
				{
					// A failed extent read here skips just this entity; the scan of the outer
					// block goes on.
					continue;
				}
				// Top-level entities need only the outer transform, because their coordinates are
				// already in the outer definition's space.
				Extents3d box = TransformExtents(new Extents3d(minPoint, maxPoint), blockReference.BlockTransform);
				minPoint = box.MinPoint;
				maxPoint = box.MaxPoint;
				double x3 = minPoint.X;
				double y3 = minPoint.Y;
				double x4 = maxPoint.X;
				double y4 = maxPoint.Y;
				if (minX > x3)
				{
					minX = x3;
				}
				if (minY > y3)
				{
					minY = y3;
				}
				if (maxX < x4)
				{
					maxX = x4;
				}
				if (maxY < y4)
				{
					maxY = y4;
				}
			}
		}
		// Called even when nothing was measured, so IsItemFar then receives the MaxValue/MinValue
		// seeds.
		PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
	}

	/// <summary>
	/// Same single call as InitializeContext.
	/// </summary>
	public static void DisposeContext(ItemSorter e)
	{
		CollectEntityItems(e);
	}

	public static void ProcessPolyline2dFilter(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		ExplodePolyline2dRaw(e, z, aa, ab, ac);
	}

	public static void ProcessPolylineFilter(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		// Same target as ApplyPolylineFilter, so the two are interchangeable.
		DrawPolylineWithWidth(e, z, aa, ab);
	}

	public static void FinalizeContext(ItemSorter e)
	{
		ProcessSelection(e);
	}

	/// <summary>
	/// Chains through ClipBlockToBounds to RedrawBlockReference.
	/// </summary>
	public static void ApplyBlockToBounds(Transaction e, BlockReference z)
	{
		ClipBlockToBounds(e, z);
	}

	/// <summary>
	/// Uses the same reference scan and box building as CollectProxyExtents, gated by a different
	/// flag check. It also lacks a try/catch around the extents reads.
	/// </summary>
	public static void MeasureProxyReferences(Transaction transaction, ProxyEntity proxy)
	{
		if (Support.StringTable.IsFeatureEnabled(7608))
		{
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			DBObjectReferenceCollection references = proxy.GetReferences();
			foreach (DBObjectReference reference in references)
			{
				DBObject referencedObject = transaction.GetObject(reference.ObjectId, OpenMode.ForRead);
				if (referencedObject == null || (!(referencedObject is Line) && !(referencedObject is Polyline) && !(referencedObject is Polyline2d) && !(referencedObject is DBText)))
				{
					continue;
				}
				Extents3d geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double x = geometricExtents.MinPoint.X;
				geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double y = geometricExtents.MinPoint.Y;
				geometricExtents = ((Entity)referencedObject).GeometricExtents;
				double x2 = geometricExtents.MaxPoint.X;
				double y2 = ((Entity)referencedObject).GeometricExtents.MaxPoint.Y;
				if (minX > x)
				{
					minX = x;
				}
				if (minY > y)
				{
					minY = y;
				}
				if (maxX < x2)
				{
					maxX = x2;
				}
				if (maxY < y2)
				{
					maxY = y2;
				}
			}
			PlotSettings2.CurrentPlotLayout.IsItemFar(new BoundingBox(minX, minY, maxX, maxY));
		}
	}

	public static string GetBlockClipType(Transaction e, BlockReference z)
	{
		return GetBlockReferenceName(e, z);
	}

	public static void ClipPolylineRegion(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		DrawPolylineWithTransforms(e, z, aa, ab);
	}

	public static void RefreshBlockTable(Transaction e, BlockReference z)
	{
		ApplyBlockTransform(e, z);
	}

	/// <summary>
	/// IsBlockEligible reaches IsBlockReferenceVisible through this forward.
	/// </summary>
	public static bool CheckBlockEligibility(Transaction e, BlockReference z)
	{
		return IsBlockReferenceVisible(e, z);
	}

	public static void ShutdownContext(ItemSorter e)
	{
		CleanDatabase(e);
	}

	public static void ApplyPolylineBounds(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		DrawPolylineSegments4(e, z, aa, ab);
	}

	/// <summary>
	/// Walks the dictionary the same way as HasEnabledSpatialFilter5, but matches against
	/// GetClipDictionaryKey and GetClipEntryKey. A dictionary therefore qualifies only under
	/// whatever strings those two methods decode.
	/// </summary>
	public static bool HasEnabledClipFilter(Transaction transaction, BlockReference blockReference)
	{
		if (blockReference.ExtensionDictionary != ObjectId.Null)
		{
			DBDictionary extensionDictionary = (DBDictionary)transaction.GetObject(blockReference.ExtensionDictionary, OpenMode.ForRead, false, true);
			foreach (DBDictionaryEntry entry in extensionDictionary)
			{
				if (entry.ToString().Contains(GetClipDictionaryKey()))
				{
					ObjectId value = entry.Value;
					DBDictionary filters = (DBDictionary)value.GetObject(OpenMode.ForRead);
					foreach (DBDictionaryEntry filterEntry in filters)
					{
						if (!filterEntry.ToString().Contains(GetClipEntryKey()))
						{
							continue;
						}
						SpatialFilter filter = (SpatialFilter)filterEntry.Value.GetObject(OpenMode.ForRead);
						bool enabled = filter.Definition.Enabled;
						if (enabled)
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Decoded with the encoding whose code page Support.StringTable.GetCodePage(0) returns, so the
	/// same bytes yield a different key under a different code page.
	/// </summary>
	public static string GetClipDictionaryKey()
	{
		byte[] bytes = default(byte[]);
		if (Support.StringTable.IsFeatureEnabled(7612))
		{
		}
		else
		{
			bytes = new byte[22];
			bytes[0] = 65;
			bytes[1] = 0;
			bytes[2] = 67;
			bytes[3] = 0;
			bytes[4] = 65;
			bytes[5] = 0;
			bytes[6] = 68;
			bytes[7] = 0;
			bytes[8] = 95;
			bytes[9] = 0;
			bytes[10] = 70;
		}
		bytes[11] = 0;
		bytes[12] = 73;
		bytes[13] = 0;
		bytes[14] = 76;
		bytes[15] = 0;
		bytes[16] = 84;
		bytes[17] = 0;
		bytes[18] = 69;
		bytes[19] = 0;
		bytes[20] = 82;
		bytes[21] = 0;
		return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(bytes);
	}

	/// <summary>
	/// Encoding.UTF32 reads four bytes per character, so the array length must stay a multiple of
	/// four to decode cleanly.
	/// </summary>
	public static string GetClipEntryKey()
	{
		byte[] bytes = default(byte[]);
		if (Support.StringTable.IsFeatureEnabled(7616))
		{
		}
		else
		{
			bytes = new byte[28];
			bytes[0] = 83;
			bytes[1] = 0;
			bytes[2] = 0;
			bytes[3] = 0;
			bytes[4] = 80;
			bytes[5] = 0;
			bytes[6] = 0;
			bytes[7] = 0;
			bytes[8] = 65;
			bytes[9] = 0;
			bytes[10] = 0;
			bytes[11] = 0;
			bytes[12] = 84;
			bytes[13] = 0;
		}
		bytes[14] = 0;
		bytes[15] = 0;
		bytes[16] = 73;
		bytes[17] = 0;
		bytes[18] = 0;
		bytes[19] = 0;
		bytes[20] = 65;
		bytes[21] = 0;
		bytes[22] = 0;
		bytes[23] = 0;
		bytes[24] = 76;
		bytes[25] = 0;
		bytes[26] = 0;
		bytes[27] = 0;
		return Encoding.UTF32.GetString(bytes);
	}

	public static void ResolveBlockReference(Transaction e, BlockReference z)
	{
		ProcessBlockReference5(e, z);
	}

	public static void UpdateBlockReference(Transaction e, BlockReference z)
	{
		ProcessBlockReference2(e, z);
	}

	public static void ApplyPolyline2dBounds(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
	{
		ExplodePolyline2dToLines(e, z, aa, ab, ac);
	}

	/// <summary>
	/// Chains through RefreshBlockClip to ProcessBlockReferenceB.
	/// </summary>
	public static void ReclipBlockReference(Transaction e, BlockReference z)
	{
		RefreshBlockClip(e, z);
	}

	public static void EndProxyEntity(Transaction e, ProxyEntity z)
	{
		ReleaseProxyEntity(e, z);
	}

	public static void ClipPolylineToBlock(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
	{
		StrokePolylineOutlineChecked(e, z, aa, ab);
	}

	public static void ResetBlockReference(Transaction e, BlockReference z)
	{
		ProcessBlockReference4(e, z);
	}
}
