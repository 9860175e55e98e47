/*
 * Turns fixed byte buffers into strings through several encodings (UTF-32, UTF-7, UTF-8 and code
 * pages supplied by Support.StringTable), checks a block reference's extension dictionary for an
 * enabled spatial filter, and turns polyline and block geometry into segments added to a
 * SegmentJoiner. Vertex points pass through up to two block transforms, inner reference first and
 * outer second, before they become segments. Most public members only forward to another member of
 * this partial class, sometimes through several hops. Several bodies run only when
 * Support.StringTable.IsFeatureEnabled returns a particular value for a given number.
 */
using System;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.Geometry;
using Drawing.Curves;
using PointSorting;

namespace BlockTools
{
	public sealed partial class BlockBoundsTool
	{
		/// <summary>
		/// Builds a 32-byte UTF-32 buffer and decodes it; at four bytes per character this gives 8
		/// characters.
		/// </summary>
		public static string DecodeUtf32Block()
		{
			byte[] B = null;
			// The buffer is allocated, and its first bytes are written, only on the branch where
			// the feature check returns false; the writes after the branch are unconditional.
			if (Support.StringTable.IsFeatureEnabled(7312))
			{
			}
			else
			{
				B = new byte[32];
				B[0] = (byte)99;
				B[1] = (byte)107;
				B[4] = (byte)40;
				B[5] = (byte)87;
				B[8] = (byte)4;
				B[9] = (byte)89;
				B[12] = (byte)6;
				B[13] = (byte)116;
			}
			// Indices that are never assigned keep the zero from allocation, so each 4-byte
			// little-endian group has zero upper bytes.
			B[16] = (byte)254;
			B[17] = (byte)86;
			B[20] = (byte)184;
			B[21] = (byte)126;
			B[24] = (byte)58;
			B[28] = (byte)32;
			return Encoding.UTF32.GetString(B);
		}
		/// <summary>
		/// Decodes a 42-byte buffer as UTF-7. Shifted runs carry base64-encoded UTF-16, so the
		/// character count depends on those runs rather than on the byte count.
		/// </summary>
		public static string DecodeUtf7Block()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7316))
			{
			}
			else
			{
				B = new byte[42];
				B[0] = (byte)43;
				B[1] = (byte)99;
				B[2] = (byte)114;
				B[3] = (byte)90;
				B[4] = (byte)103;
				B[5] = (byte)65;
				B[6] = (byte)81;
				B[7] = (byte)45;
				B[8] = (byte)58;
				B[9] = (byte)32;
				B[10] = (byte)43;
				B[11] = (byte)97;
				B[12] = (byte)50;
				B[13] = (byte)78;
				B[14] = (byte)88;
				B[15] = (byte)75;
				B[16] = (byte)71;
				B[17] = (byte)74;
				B[18] = (byte)110;
				B[19] = (byte)105;
				B[20] = (byte)69;
			}
			B[21] = (byte)120;
			B[22] = (byte)87;
			B[23] = (byte)47;
			B[24] = (byte)109;
			B[25] = (byte)104;
			B[26] = (byte)71;
			B[27] = (byte)85;
			B[28] = (byte)103;
			B[29] = (byte)90;
			B[30] = (byte)110;
			B[31] = (byte)107;
			B[32] = (byte)68;
			B[33] = (byte)65;
			B[34] = (byte)67;
			B[35] = (byte)77;
			B[36] = (byte)65;
			B[37] = (byte)73;
			B[38] = (byte)119;
			B[39] = (byte)65;
			B[40] = (byte)103;
			B[41] = (byte)45;
			return Encoding.UTF7.GetString(B);
		}
		/// <summary>
		/// Forwards to ExplodeBlockReference, which in turn forwards to ProcessBlockAttributes2, so
		/// the call passes through two hops.
		/// </summary>
		public static void ProcessBlockReference(Transaction e, BlockReference z)
		{
			ExplodeBlockReference(e, z);
		}
		public static void ProcessDatabase(ItemSorter e)
		{
			DisposeContext(e);
		}
		public static string GetBlockReferenceKey(Transaction e, BlockReference z)
		{
			return GetBlockLabel3(e, z);
		}
		public static void CleanDatabase(ItemSorter e)
		{
			LoadEntityList(e);
		}
		public static void ExplodePolyline2dInto(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ApplyPolyline2dClip(e, z, aa, ab, ac);
		}
		/// <summary>
		/// Decodes 18 bytes with the encoding for Support.StringTable.GetCodePage(0), so the same
		/// bytes can give different text if that code page changes.
		/// </summary>
		public static string DecodeCodePageText()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7324))
			{
			}
			else
			{
				B = new byte[18];
				B[0] = (byte)247;
				B[1] = (byte)139;
				B[2] = (byte)9;
				B[3] = (byte)144;
				B[4] = (byte)233;
				B[5] = (byte)98;
				B[6] = (byte)254;
				B[7] = (byte)86;
				B[8] = (byte)70;
			}
			B[9] = (byte)104;
			B[10] = (byte)64;
			B[11] = (byte)98;
			B[12] = (byte)40;
			B[13] = (byte)87;
			B[14] = (byte)58;
			B[15] = (byte)83;
			B[16] = (byte)223;
			B[17] = (byte)87;
			// Encoding.GetEncoding throws when the code page number is not one the runtime
			// supports.
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(B);
		}
		public static string DecodeUtf7Text()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7328))
			{
			}
			else
			{
				B = new byte[20];
				B[0] = (byte)43;
				B[1] = (byte)97;
				B[2] = (byte)50;
				B[3] = (byte)78;
				B[4] = (byte)88;
				B[5] = (byte)75;
				B[6] = (byte)70;
				B[7] = (byte)107;
				B[8] = (byte)69;
				B[9] = (byte)100;
			}
			B[10] = (byte)65;
			B[11] = (byte)90;
			B[12] = (byte)87;
			B[13] = (byte)47;
			B[14] = (byte)110;
			B[15] = (byte)54;
			B[16] = (byte)52;
			B[17] = (byte)45;
			B[18] = (byte)58;
			B[19] = (byte)32;
			return Encoding.UTF7.GetString(B);
		}
		/// <summary>
		/// Decodes 41 bytes as UTF-8. A character can span one to four bytes, so the result has
		/// fewer than 41 characters whenever multi-byte sequences are present.
		/// </summary>
		public static string DecodeUtf8Text()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7332))
			{
			}
			else
			{
				B = new byte[41];
				B[0] = (byte)231;
				B[1] = (byte)138;
				B[2] = (byte)182;
				B[3] = (byte)230;
				B[4] = (byte)128;
				B[5] = (byte)129;
				B[6] = (byte)58;
				B[7] = (byte)32;
				B[8] = (byte)230;
				B[9] = (byte)173;
				B[10] = (byte)163;
				B[11] = (byte)229;
				B[12] = (byte)156;
				B[13] = (byte)168;
				B[14] = (byte)230;
				B[15] = (byte)137;
				B[16] = (byte)167;
				B[17] = (byte)232;
				B[18] = (byte)161;
				B[19] = (byte)140;
				B[20] = (byte)229;
			}
			B[21] = (byte)155;
			B[22] = (byte)190;
			B[23] = (byte)230;
			B[24] = (byte)161;
			B[25] = (byte)134;
			B[26] = (byte)229;
			B[27] = (byte)136;
			B[28] = (byte)134;
			B[29] = (byte)230;
			B[30] = (byte)158;
			B[31] = (byte)144;
			B[32] = (byte)227;
			B[33] = (byte)128;
			B[34] = (byte)130;
			B[35] = (byte)227;
			B[36] = (byte)128;
			B[37] = (byte)130;
			B[38] = (byte)227;
			B[39] = (byte)128;
			B[40] = (byte)130;
			return Encoding.UTF8.GetString(B);
		}
		/// <summary>
		/// Reaches ExportPolylinePath through ExplodePolylineLines and ExplodePolylineToLines, all
		/// three defined in this file.
		/// </summary>
		public static void ExplodePolylineInto(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ExplodePolylineLines(e, z, aa, ab);
		}
		/// <summary>
		/// Forwards through ExplodePolyline2dSegments to ProcessPolyline2dWidth.
		/// </summary>
		public static void ExplodePolyline2dOuter(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ExplodePolyline2dSegments(e, z, aa, ab, ac);
		}
		public static void ExplodePolylineWithBlocks(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ClipPolylineRegion(e, z, aa, ab);
		}
		public static void ExplodePolylineLines(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ExplodePolylineToLines(e, z, aa, ab);
		}
		public static string GetBlockEntityHandle(Transaction e, BlockReference z)
		{
			return GetBlockName2(e, z);
		}
		public static void ProcessBlockEntities2(Transaction e, BlockReference z)
		{
			ExportBlockContents(e, z);
		}
		public static void ClearBlockEntities(Transaction e, BlockReference z)
		{
			ProcessBlockReferenceC(e, z);
		}
		/// <summary>
		/// Returns true at the first enabled SpatialFilter found two dictionary levels below the
		/// reference's extension dictionary. It returns false when there is no extension
		/// dictionary, no entry matches, or every matching filter is disabled.
		/// </summary>
		public static bool HasActiveSpatialFilter(Transaction e, BlockReference z)
		{
			DBDictionary B;
			DBDictionary A;
			ObjectId J;
			SpatialFilter F;
			bool I;
			bool result;
			// A reference with no extension dictionary cannot hold a filter, so the lookup is
			// skipped.
			if (z.ExtensionDictionary != ObjectId.Null)
			{
				// The last two arguments are openErased false and forceOpenOnLockedLayer true, so
				// the dictionary opens for read even when its layer is locked.
				B = (DBDictionary)e.GetObject(z.ExtensionDictionary, OpenMode.ForRead, false, true);
				foreach (DBDictionaryEntry entry1 in B)
				{
					// Matching uses a substring test on each entry's string form rather than an
					// exact key comparison, so any entry whose text contains the key qualifies.
					if (entry1.ToString().Contains(DecodeFilterDictionaryKey()))
					{
						J = entry1.Value;
						// Opens the inner dictionary through the ObjectId itself instead of
						// through transaction e.
						A = (DBDictionary)J.GetObject(OpenMode.ForRead);
						foreach (DBDictionaryEntry entry2 in A)
						{
							if (entry2.ToString().Contains(DecodeSpatialFilterKey()))
							{
								F = (SpatialFilter)entry2.Value.GetObject(OpenMode.ForRead);
								// Only Definition.Enabled decides the result. If a disabled filter
								// matches, the search continues through the remaining entries.
								I = F.Definition.Enabled;
								if (I)
								{
									result = true;
									return result;
								}
							}
						}
					}
				}
			}
			result = false;
			return result;
		}
		/// <summary>
		/// Produces the outer key text that HasActiveSpatialFilter searches for. It is 11 bytes
		/// decoded as UTF-8.
		/// </summary>
		public static string DecodeFilterDictionaryKey()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7336))
			{
			}
			else
			{
				B = new byte[11];
				B[0] = (byte)65;
				B[1] = (byte)67;
				B[2] = (byte)65;
				B[3] = (byte)68;
				B[4] = (byte)95;
				B[5] = (byte)70;
			}
			B[6] = (byte)73;
			B[7] = (byte)76;
			B[8] = (byte)84;
			B[9] = (byte)69;
			B[10] = (byte)82;
			return Encoding.UTF8.GetString(B);
		}
		/// <summary>
		/// Produces the inner key text used by HasActiveSpatialFilter. This buffer is always
		/// allocated and is decoded with code page GetCodePage(18).
		/// </summary>
		public static string DecodeSpatialFilterKey()
		{
			byte[] B = new byte[7];
			B[0] = (byte)83;
			B[1] = (byte)80;
			B[2] = (byte)65;
			B[3] = (byte)84;
			B[4] = (byte)73;
			B[5] = (byte)65;
			B[6] = (byte)76;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);
		}
		public static string GetBlockReferenceName(Transaction e, BlockReference z)
		{
			return ReadBlockStatusText(e, z);
		}
		public static void ExplodePolyline2dWithTransform(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ClipPolyline2dBoundary(e, z, aa, ab, ac);
		}
		/// <summary>
		/// Walks the vertices in order and adds one segment per consecutive pair. For example, with
		/// vertices p0, p1 and p2 it adds p0–p1 and p1–p2, plus p0–p2 when Closed, for three
		/// segments.
		/// </summary>
		public static void DrawPolyline2dVertices(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			if (Support.StringTable.IsFeatureEnabled(7340))
			{
			}
			else
			{
				bool B = true;
				Point3d A = Point3d.Origin;
				Point3d N = Point3d.Origin;
				Point3d J = Point3d.Origin;
				foreach (ObjectId id in z)
				{
					Vertex2d G = (Vertex2d)e.GetObject(id, OpenMode.ForRead);
					Point3d F = G.Position;
					// Z is forced to 0 before any transform, so every vertex starts on the XY
					// plane.
					J = new Point3d(F.X, G.Position.Y, 0);
					if (ab != null)
					{
						// The transform of ab is applied before that of ac, matching the order of
						// inner reference then outer reference.
						J = J.TransformBy(ab.BlockTransform);
					}
					if (ac != null)
					{
						J = J.TransformBy(ac.BlockTransform);
					}
					// The first vertex only seeds A and N. A segment needs a previous point, so
					// none is added yet.
					if (B)
					{
						A = J;
						B = false;
					}
					else
					{
						aa.AddSegmentFromPoints3D2(N, J, 0);
					}
					N = J;
				}
				if (z.Closed)
				{
					// The closing segment runs from the first point to the last point. With no
					// vertices and Closed set, A and J are both still Point3d.Origin.
					aa.AddSegmentFromPoints3D2(A, J, 0);
				}
			}
		}
		public static void ExplodePolylineSegments(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ProcessPolylineWidth(e, z, aa, ab);
		}
		/// <summary>
		/// Forwards to HasEnabledSpatialFilter. That method is a different member from
		/// HasActiveSpatialFilter, which is defined in this file.
		/// </summary>
		public static bool CanExplodeBlock(Transaction e, BlockReference z)
		{
			return HasEnabledSpatialFilter(e, z);
		}
		public static void ReleaseDatabase(ItemSorter e)
		{
			ProcessContextC(e);
		}
		public static void ExplodeBlockReference(Transaction e, BlockReference z)
		{
			ProcessBlockAttributes2(e, z);
		}
		public static void ExplodePolylineToLines(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ExportPolylinePath(e, z, aa, ab);
		}
		public static void ExplodePolyline2dToLines(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ExportPolyline2dSegments(e, z, aa, ab, ac);
		}
		public static void DrawPolylineSegments2(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ApplyPolylineBlock(e, z, aa, ab);
		}
		public static void ProcessProxyEntity2(Transaction e, ProxyEntity z)
		{
			ExportProxyRecord(e, z);
		}
		public static void ExplodePolyline2dRaw(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ExportPolyline2dWithBlocks(e, z, aa, ab, ac);
		}
		public static string GetBlockReferenceLayer(Transaction e, BlockReference z)
		{
			return GetBlockName(e, z);
		}
		public static void ProcessOpenDatabase(ItemSorter e)
		{
			ValidateEntityListInput(e);
		}
		/// <summary>
		/// Adds segments for the geometry in a block definition, following nested block references
		/// one level down. Deeper references and entity types other than Line, Polyline, Polyline2d
		/// and BlockReference are skipped. The body runs only when feature 7344 is enabled.
		/// </summary>
		public static void ExplodeBlockGeometry(Transaction e, ref SegmentJoiner z, BlockReference aa)
		{
			if (Support.StringTable.IsFeatureEnabled(7344))
			{
				BlockTableRecord ae;
				DBObject Z;
				Line Y;
				BlockReference X;
				BlockTableRecord V;
				DBObject T;
				Line S;
				ObjectId W;
				W= aa.BlockTableRecord;
				// A reference with a null definition id has nothing to read, so the method returns
				// without adding segments.
				if (W.IsNull)
				{
					return;
				}
				ae = (BlockTableRecord)e.GetObject(aa.BlockTableRecord, OpenMode.ForRead);
				foreach (ObjectId id in ae)
				{
					Z = e.GetObject(id, OpenMode.ForRead);
					if (Z != null)
					{
						if (Z is Line)
						{
							Y = (Line)Z;
							// Endpoints of a direct child line go through the transform of aa
							// only.
							z.AddSegmentFromPoints3D2(Y.StartPoint.TransformBy(aa.BlockTransform), Y.EndPoint.TransformBy(aa.BlockTransform), 0);
						}
						else
						{
							if (Z is Polyline)
							{
								// Passes aa as the first transform and null as the second, because
								// these entities belong to the outer definition.
								DrawPolylineGeometry((Polyline)Z, z, aa, null);
							}
							else
							{
								if (Z is Polyline2d)
								{
									ProcessPolyline2dInBlock(e, (Polyline2d)Z, z, aa, null);
								}
								else
								{
									if (Z is BlockReference)
									{
										X = (BlockReference)Z;
										W= X.BlockTableRecord;
										// A nested reference is expanded only when it has a
										// definition and IsFilterEnabled returns false for it.
										if (!W.IsNull && !IsFilterEnabled(e, X))
										{
											V = (BlockTableRecord)e.GetObject(X.BlockTableRecord, OpenMode.ForRead);
											foreach (ObjectId innerId in V)
											{
												T = e.GetObject(innerId, OpenMode.ForRead);
												if (T != null)
												{
													if (T is Line)
													{
														S = (Line)T;
														// Nested endpoints are transformed by X and then by
														// aa, which maps the inner definition into the outer
														// block's space.
														z.AddSegmentFromPoints3D2(S.StartPoint.TransformBy(X.BlockTransform).TransformBy(aa.BlockTransform), S.EndPoint.TransformBy(X.BlockTransform).TransformBy(aa.BlockTransform), 0);
													}
													else
													{
														if (T is Polyline)
														{
															// Passes X before aa, so the helper receives the
															// same inner-then-outer order that the vertex
															// walkers use.
															DrawPolylineGeometry((Polyline)T, z, X, aa);
														}
														else
														{
															if (T is Polyline2d)
															{
																ProcessPolyline2dInBlock(e, (Polyline2d)T, z, X, aa);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		public static void ProcessProxyEntityChildren(Transaction e, ProxyEntity z)
		{
			RefreshProxyEntity(e, z);
		}
		public static void ExplodePolyline2dAll(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			DrawPolyline2dWithTransforms(e, z, aa, ab, ac);
		}
		/// <summary>
		/// Runs only the per-item layout check over every item in the sorter. When the media
		/// setting equals -1, the sorter is first sorted (Sort) before the loop.
		/// </summary>
		public static void ProcessAllEntities(ItemSorter e)
		{
			if (App.Registry.PlotSettings2.CurrentMedia == (App.Registry.PlotSettings2.MediaSettings)(-1))
			{
				e.Sort();
			}
			// GetCount() is read again on each pass. An empty sorter runs no iterations.
			for (int peasoup = 0; peasoup <= e.GetCount() - 1; peasoup++)
			{
				// The return value of IsItemFar is discarded, so only any side effects of the call
				// remain.
				App.Registry.PlotSettings2.CurrentPlotLayout.IsItemFar(e.GetItem(peasoup));
			}
		}
		public static void ExplodePolylineBlock(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			ApplyPolylineBounds(e, z, aa, ab);
		}
		public static string GetBlockReferenceHandle(Transaction e, BlockReference z)
		{
			return ReadBlockLabelAlt(e, z);
		}
		/// <summary>
		/// Goes through GetBlockReferenceKey to GetBlockLabel3, so the two keys share one result.
		/// </summary>
		public static string GetBlockReferenceCacheKey(Transaction e, BlockReference z)
		{
			return GetBlockReferenceKey(e, z);
		}
		public static bool IsBlockReferenceProcessed(Transaction e, BlockReference z)
		{
			return IsBlockAnnotative(e, z);
		}
		public static void ExplodePolyline2dSegments(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			ProcessPolyline2dWidth(e, z, aa, ab, ac);
		}
		public static void ProcessDatabaseEntries(ItemSorter e)
		{
			ProcessContextE(e);
		}
		public static void ExplodePolylineEntries(Polyline e, SegmentJoiner z, BlockReference aa = null, BlockReference ab = null)
		{
			DrawPolylineSegments(e, z, aa, ab);
		}
		public static void ProcessProxyEntityData(Transaction e, ProxyEntity z)
		{
			ProcessProxyNode(e, z);
		}
		public static string GetBlockReferenceType(Transaction e, BlockReference z)
		{
			return GetBlockName3(e, z);
		}
		/// <summary>
		/// Performs the same vertex walk, Z flattening, transform order and closing segment as
		/// DrawPolyline2dVertices, but runs only when feature 7348 is disabled.
		/// </summary>
		public static void DrawPolyline2dOutline5(Transaction e, Polyline2d z, SegmentJoiner aa, BlockReference ab = null, BlockReference ac = null)
		{
			if (Support.StringTable.IsFeatureEnabled(7348))
			{
			}
			else
			{
				bool B = true;
				Point3d A = Point3d.Origin;
				Point3d N = Point3d.Origin;
				Point3d J = Point3d.Origin;
				foreach (ObjectId id in z)
				{
					Vertex2d G = (Vertex2d)e.GetObject(id, OpenMode.ForRead);
					Point3d F = G.Position;
					J = new Point3d(F.X, G.Position.Y, 0);
					if (ab != null)
					{
						J = J.TransformBy(ab.BlockTransform);
					}
					if (ac != null)
					{
						J = J.TransformBy(ac.BlockTransform);
					}
					if (B)
					{
						A = J;
						B = false;
					}
					else
					{
						aa.AddSegmentFromPoints3D2(N, J, 0);
					}
					N = J;
				}
				// Closed adds the segment from the first point to the last point, giving a
				// polyline with n vertices n segments instead of n-1.
				if (z.Closed)
				{
					aa.AddSegmentFromPoints3D2(A, J, 0);
				}
			}
		}
		public static void ProcessProxyEntityRecords(Transaction e, ProxyEntity z)
		{
			ProcessProxyEntityC(e, z);
		}
		public static string GetBlockReferenceDescription(Transaction e, BlockReference z)
		{
			return ReadBlockNameAlt(e, z);
		}
		/// <summary>
		/// Decodes 18 bytes with code page GetCodePage(18), the same code page lookup that
		/// DecodeSpatialFilterKey uses.
		/// </summary>
		public static string DecodeSystemCodePageText()
		{
			byte[] B = null;
			if (Support.StringTable.IsFeatureEnabled(7356))
			{
			}
			else
			{
				B = new byte[18];
				B[0] = (byte)199;
				B[1] = (byte)235;
				B[2] = (byte)209;
				B[3] = (byte)161;
				B[4] = (byte)212;
				B[5] = (byte)241;
				B[6] = (byte)205;
				B[7] = (byte)188;
				B[8] = (byte)191;
			}
			B[9] = (byte)242;
			B[10] = (byte)203;
			B[11] = (byte)249;
			B[12] = (byte)212;
			B[13] = (byte)218;
			B[14] = (byte)199;
			B[15] = (byte)248;
			B[16] = (byte)211;
			B[17] = (byte)242;
			return Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(B);
		}
	}
}
