/*
 * Holds the symbol data for one method and exposes it through the ISymbolMethod interface.
 * ReadSymbol fills the token, code address and name from a MetadataReader. It then jumps to a
 * separate scope position, builds a root scope, reads nested scopes beneath it and rebases every
 * scope offset to the method's own address. Sequence points are assigned only through SetPoints,
 * and GetSequencePoints copies them out into caller arrays. Several interface members throw
 * NotSupportedException, and the static constructor validates the license before the type is first
 * used.
 */
using Licensing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.SymbolStore;
using System.Runtime.CompilerServices;
using System.Text;
using vm9s9IoJVj2odAf2K0D;
namespace SymbolStore.Methods
{
	[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	internal sealed class MethodSymbol : ISymbolMethod
	{
		/// <summary>
		/// Set by ReadSymbol or SetToken and read through GetToken, because the interface Token
		/// getter throws.
		/// </summary>
		private uint token;
		private string name;
		/// <summary>
		/// Address.Offset is the base that AdjustScopeOffsets subtracts from every scope, so it
		/// must be read before the scopes are rebased.
		/// </summary>
		private PT8r7DO3x8y5tmFqNh3.CodeAddress address;
		private CyLlJMDrps2WTlmmyHv.SymbolScope rootScope;
		/// <summary>
		/// Null until SetPoints runs; SequencePointCount and GetSequencePoints treat null as zero
		/// points.
		/// </summary>
		private IList<SequencePoint> sequencePoints;
		[SpecialName]
		public uint GetToken()
		{
			return this.token;
		}
		[SpecialName]
		internal void SetToken(uint value)
		{
			this.token = value;
		}
		[SpecialName]
		public string GetName()
		{
			return this.name;
		}
		[SpecialName]
		private void SetName(string value)
		{
			this.name = value;
		}
		public PT8r7DO3x8y5tmFqNh3.CodeAddress Address
		{
			get
			{
				return this.address;
			}
			private set
			{
				this.address = value;
			}
		}
		[SpecialName]
		public CyLlJMDrps2WTlmmyHv.SymbolScope GetRootScope()
		{
			return this.rootScope;
		}
		[SpecialName]
		private void SetRootScope(CyLlJMDrps2WTlmmyHv.SymbolScope value)
		{
			this.rootScope = value;
		}
		[SpecialName]
		public IList<SequencePoint> GetPoints()
		{
			return this.sequencePoints;
		}
		[SpecialName]
		internal void SetPoints(IList<SequencePoint> value)
		{
			this.sequencePoints = value;
		}
		/// <summary>
		/// Reads fields at fixed distances from the reader's current position, so the reader must
		/// sit at the start of the method record. The skips of 4, 4, 8 and 3 bytes pass over data
		/// this class does not keep. Nothing is read or changed when the call with 63984 returns
		/// true.
		/// </summary>
		public void ReadSymbol(pMo37KQUR08FhN0bCPv.MetadataReader reader, long scopePosition)
		{
			if (!StringResources.FeatureFlags.RISYYintJ55(63984))
			{
				reader.Position += 4L;
				// scopeEnd bounds how far ReadScopes reads child scopes, and codeLength sizes the
				// root scope.
				uint scopeEnd = reader.ReadUInt32();
				reader.Position += 4L;
				uint codeLength = reader.ReadUInt32();
				reader.Position += 8L;
				this.SetToken(reader.ReadUInt32());
				this.Address = PT8r7DO3x8y5tmFqNh3.CodeAddress.Read(reader);
				reader.Position += 3L;
				this.SetName(wRGK6eybaXhG4L9nAlW.NameTableReader.ReadName(reader));
				// The scope records are read from scopePosition, not from just after the name, and
				// the reader's earlier position is not restored.
				reader.Position = scopePosition;
				// The root scope is unnamed and covers codeLength bytes starting at the address
				// member Offset.
				this.SetRootScope(new CyLlJMDrps2WTlmmyHv.SymbolScope("", this.Address.Offset, codeLength));
				this.GetRootScope().ReadScopes(default(JqI7F3OuotjDmFoe8uY.ScopeVisitor), reader, scopeEnd);
				// Rebasing runs once, after all scopes are read, so that every scope's offsets
				// become relative to Address.Offset. For example, with Address.Offset 0x100, a
				// child read as 0x120..0x140 ends up as 0x20..0x40, and the root's start becomes
				// 0.
				this.AdjustScopeOffsets(default(JqI7F3OuotjDmFoe8uY.ScopeVisitor), GetRootScope());
			}
		}
		/// <summary>
		/// Walks the scope tree depth first, shifting each scope before its children. If Enter
		/// returns false, that scope and its whole subtree keep their offsets and Leave is not
		/// called, so Enter and Leave are paired only on the adjusting path.
		/// </summary>
		private void AdjustScopeOffsets(JqI7F3OuotjDmFoe8uY.ScopeVisitor visitor, CyLlJMDrps2WTlmmyHv.SymbolScope scope)
		{
			if (!visitor.Enter())
			{
				return;
			}
			// A second call on the same tree would subtract the offset again.
			scope.SetStartOffset(scope.GetStartOffset() - this.Address.Offset);
			scope.SetEndOffset(scope.GetEndOffset() - this.Address.Offset);
			// Disposal sits in finally so the enumerator is released even if a recursive call
			// throws.
			IEnumerator<CyLlJMDrps2WTlmmyHv.SymbolScope> enumerator = scope.GetChildren().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					CyLlJMDrps2WTlmmyHv.SymbolScope current = enumerator.Current;
					this.AdjustScopeOffsets(visitor, current);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			visitor.Leave();
		}
		ISymbolScope ISymbolMethod.RootScope
		{
			get
			{
				return this.GetRootScope();
			}
		}
		int ISymbolMethod.SequencePointCount
		{
			get
			{
				// Returning 0 for a null list lets callers size their arrays before any points are
				// set.
				if (this.GetPoints() == null)
				{
					return 0;
				}
				return this.GetPoints().Count;
			}
		}
		/// <summary>
		/// Each array is optional: a null array is skipped. A non-null array must have exactly one
		/// slot per point, or ArgumentException is thrown before anything is written. Nothing
		/// happens when the call with 63988 returns false.
		/// </summary>
		void ISymbolMethod.GetSequencePoints(int[] offsets, ISymbolDocument[] documents, int[] lines, int[] columns, int[] endLines, int[] endColumns)
		{
			if (StringResources.FeatureFlags.RISYYintJ55(63988))
			{
				int num = (this.GetPoints() == null) ? 0 : this.GetPoints().Count;
				if (offsets != null && offsets.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetOffsetsLengthMessage());
				}
				if (documents != null && documents.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetDocumentsLengthMessage());
				}
				if (lines != null && lines.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetStartLinesLengthMessage());
				}
				if (columns != null && columns.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetEndLinesLengthMessage());
				}
				if (endLines != null && endLines.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetStartColumnsLengthMessage());
				}
				if (endColumns != null && endColumns.Length != num)
				{
					throw new ArgumentException(MethodSymbol.GetEndColumnsLengthMessage());
				}
				// With zero points, every non-null array must be empty and nothing is written.
				if (num <= 0)
				{
					return;
				}
				// index follows enumeration order, so slot i in every array describes the same
				// point. For example, with three points, offsets of length 3 and lines null,
				// offsets[0..2] are filled and lines is untouched.
				int index = 0;
				using (IEnumerator<SequencePoint> enumerator = this.GetPoints().GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						SequencePoint current = enumerator.Current;
						if (offsets != null) offsets[index] = (int)current.Offset;
						if (documents != null) documents[index] = current.Document;
						if (lines != null) lines[index] = (int)current.Line;
						if (columns != null) columns[index] = (int)current.Column;
						if (endLines != null) endLines[index] = (int)current.EndLine;
						if (endColumns != null) endColumns[index] = (int)current.EndColumn;
						index++;
					}
				}
			}
		}
		/// <summary>
		/// Builds exception message text from an embedded byte table decoded as UTF-32, when the
		/// call with 63992 returns false.
		/// </summary>
		public static string GetOffsetsLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(63992))
			{
				bytes = new byte[]
				{
					73, 0, 0, 0, 110, 0, 0, 0, 118, 0, 0, 0, 97, 0, 0, 0,
					108, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 32, 0, 0, 0,
					97, 0, 0, 0, 114, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0,
					121, 0, 0, 0, 32, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0,
					110, 0, 0, 0, 103, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0,
					58, 0, 0, 0, 32, 0, 0, 0, 111, 0, 0, 0, 102, 0, 0, 0,
					102, 0, 0, 0, 115, 0, 0, 0, 101, 0, 0, 0, 116, 0, 0, 0,
					115, 0, 0, 0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same pattern, but decoding uses the encoding returned by Encoding.GetEncoding for the
		/// result of qKiYYJgXB62(0).
		/// </summary>
		public static string GetDocumentsLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(63996))
			{
				bytes = new byte[]
				{
					73, 0, 110, 0, 118, 0, 97, 0, 108, 0, 105, 0, 100, 0, 32, 0,
					97, 0, 114, 0, 114, 0, 97, 0, 121, 0, 32, 0, 108, 0, 101, 0,
					110, 0, 103, 0, 116, 0, 104, 0, 58, 0, 32, 0, 100, 0, 111, 0,
					99, 0, 117, 0, 109, 0, 101, 0, 110, 0, 116, 0, 115, 0
				};
			}
			return Encoding.GetEncoding(StringResources.FeatureFlags.qKiYYJgXB62(0)).GetString(bytes);
		}
		/// <summary>
		/// Same as the previous method, gated by the call with 64000.
		/// </summary>
		public static string GetStartLinesLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(64000))
			{
				bytes = new byte[]
				{
					73, 0, 110, 0, 118, 0, 97, 0, 108, 0, 105, 0, 100, 0, 32, 0,
					97, 0, 114, 0, 114, 0, 97, 0, 121, 0, 32, 0, 108, 0, 101, 0,
					110, 0, 103, 0, 116, 0, 104, 0, 58, 0, 32, 0, 108, 0, 105, 0,
					110, 0, 101, 0, 115, 0
				};
			}
			return Encoding.GetEncoding(StringResources.FeatureFlags.qKiYYJgXB62(0)).GetString(bytes);
		}
		/// <summary>
		/// Same pattern, decoded as UTF-32 and gated by 64004.
		/// </summary>
		public static string GetEndLinesLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(64004))
			{
				bytes = new byte[]
				{
					73, 0, 0, 0, 110, 0, 0, 0, 118, 0, 0, 0, 97, 0, 0, 0,
					108, 0, 0, 0, 105, 0, 0, 0, 100, 0, 0, 0, 32, 0, 0, 0,
					97, 0, 0, 0, 114, 0, 0, 0, 114, 0, 0, 0, 97, 0, 0, 0,
					121, 0, 0, 0, 32, 0, 0, 0, 108, 0, 0, 0, 101, 0, 0, 0,
					110, 0, 0, 0, 103, 0, 0, 0, 116, 0, 0, 0, 104, 0, 0, 0,
					58, 0, 0, 0, 32, 0, 0, 0, 99, 0, 0, 0, 111, 0, 0, 0,
					108, 0, 0, 0, 117, 0, 0, 0, 109, 0, 0, 0, 110, 0, 0, 0,
					115, 0, 0, 0
				};
			}
			return Encoding.UTF32.GetString(bytes);
		}
		/// <summary>
		/// Same pattern with one byte per character, decoded as UTF-8.
		/// </summary>
		public static string GetStartColumnsLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(64008))
			{
				bytes = new byte[]
				{
					73, 110, 118, 97, 108, 105, 100, 32, 97, 114, 114, 97, 121, 32, 108,
					101, 110, 103, 116, 104, 58, 32, 101, 110, 100, 76, 105, 110, 101, 115
				};
			}
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Same pattern, decoded as UTF-8 and gated by 64012.
		/// </summary>
		public static string GetEndColumnsLengthMessage()
		{
			byte[] bytes = null;
			if (!StringResources.FeatureFlags.RISYYintJ55(64012))
			{
				bytes = new byte[]
				{
					73, 110, 118, 97, 108, 105, 100, 32, 97, 114, 114, 97, 121, 32, 108, 101,
					110, 103, 116, 104, 58, 32, 101, 110, 100, 67, 111, 108, 117, 109, 110, 115
				};
			}
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// These members throw NotSupportedException, so callers must not rely on namespace,
		/// offset, parameter, range, scope-lookup or source-extent queries.
		/// </summary>
		ISymbolNamespace ISymbolMethod.GetNamespace()
		{
			throw new NotSupportedException();
		}
		int ISymbolMethod.GetOffset(ISymbolDocument document, int line, int column)
		{
			throw new NotSupportedException();
		}
		ISymbolVariable[] ISymbolMethod.GetParameters()
		{
			throw new NotSupportedException();
		}
		int[] ISymbolMethod.GetRanges(ISymbolDocument document, int line, int column)
		{
			throw new NotSupportedException();
		}
		ISymbolScope ISymbolMethod.GetScope(int offset)
		{
			throw new NotSupportedException();
		}
		bool ISymbolMethod.GetSourceStartEnd(ISymbolDocument[] documents, int[] lines, int[] columns)
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// Throws even though the token is stored; call GetToken instead.
		/// </summary>
		SymbolToken ISymbolMethod.Token
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		/// <summary>
		/// LicenseManager.Validate throws LicenseException when no valid license is granted for
		/// this type. Because this is a type initializer, the failure surfaces as
		/// TypeInitializationException and leaves MethodSymbol unusable.
		/// </summary>
		static MethodSymbol()
		{
			LicenseManager.Validate(typeof(MethodSymbol));
		}
	}
}
