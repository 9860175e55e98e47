/*
 * Maps a native type pointer to a System.Type and caches each result by pointer. The static
 * constructor first validates the license. It then looks up one non-public MethodBuilder method
 * and several non-public fields of ILGenerator, SignatureHelper and RuntimeTypeHandle, using names
 * built from byte arrays. ResolveType first tries writing the pointer straight into a
 * RuntimeTypeHandle. If that field is missing, it emits a throwaway type whose one method has a
 * local-variable signature holding the pointer, then reads that local's type back through
 * reflection. The cache, the module and the name counter are static state shared by every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

namespace DynamicTypeResolution
{
  [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
  internal static class DynamicTypeResolver
  {
    /// <summary>
    /// Found by reflection and invoked in UseFieldSignature with five arguments; when the lookup
    /// fails it stays null, and GetFromTypebuilder takes the SignatureHelper path instead.
    /// </summary>
    private static readonly MethodInfo _methodSetMethodBody;
    /// <summary>
    /// Used only by UseAlternativeMethodGetsignatureType to reach the SignatureHelper that an
    /// ILGenerator keeps for its locals.
    /// </summary>
    private static readonly FieldInfo _fieldLocalSignature;
    private static readonly FieldInfo _fieldSignatureDone;
    private static readonly FieldInfo _fieldNumData;
    private static readonly FieldInfo _fieldSignature;
    /// <summary>
    /// When this lookup fails, the static constructor builds _tmpModuleBuilder, so exactly one of
    /// the two resolution paths is ready.
    /// </summary>
    private static readonly FieldInfo _fieldRuntimeType;
    /// <summary>
    /// Keyed by the raw pointer; null results are stored too, so a pointer that failed once is not
    /// retried.
    /// </summary>
    private static readonly Dictionary<IntPtr, Type> _nativeTypeWrapperCache;
    /// <summary>
    /// Set only when _fieldRuntimeType is null, and reset to null after any failure in
    /// GetFromTypebuilder; from then on that path returns null for every new pointer.
    /// </summary>
    private static ModuleBuilder _tmpModuleBuilder;
    /// <summary>
    /// Incremented on each GetUniqueType call so each emitted type gets its own name.
    /// </summary>
    private static int _modSuffix;

    /// <summary>
    /// Decodes 26 bytes with code page 1200. The result is both the MethodBuilder member looked up
    /// in the static constructor and the name of the method emitted and looked up in
    /// GetFromTypebuilder.
    /// </summary>
    public static string GetIlGeneratorMethodName()
    {
      var arr = new byte[26];
      arr[00] = (byte)(0x53);
      arr[01] = (byte)(0x00);
      arr[02] = (byte)(0x65);
      arr[03] = (byte)(0x00);
      arr[04] = (byte)(0x74);
      arr[05] = (byte)(0x00);
      arr[06] = (byte)(0x4D);
      arr[07] = (byte)(0x00);
      arr[08] = (byte)(0x65);
      arr[09] = (byte)(0x00);
      arr[10] = (byte)(0x74);
      arr[11] = (byte)(0x00);
      arr[12] = (byte)(0x68);
      arr[13] = (byte)(0x00);
      arr[14] = (byte)(0x6F);
      arr[15] = (byte)(0x00);
      arr[16] = (byte)(0x64);
      arr[17] = (byte)(0x00);
      arr[18] = (byte)(0x42);
      arr[19] = (byte)(0x00);
      arr[20] = (byte)(0x6F);
      arr[21] = (byte)(0x00);
      arr[22] = (byte)(0x64);
      arr[23] = (byte)(0x00);
      arr[24] = (byte)(0x79);
      arr[25] = (byte)(0x00);
      return Encoding.GetEncoding(1200 + 0).GetString(arr);
    }

    /// <summary>
    /// Decodes 16 bytes at one byte per character, with a code page computed as 1200 + 56.
    /// </summary>
    public static string GetSignatureFieldName()
    {
      var arr = new byte[16];
      arr[00] = (byte)(0x6D);
      arr[01] = (byte)(0x5F);
      arr[02] = (byte)(0x6C);
      arr[03] = (byte)(0x6F);
      arr[04] = (byte)(0x63);
      arr[05] = (byte)(0x61);
      arr[06] = (byte)(0x6C);
      arr[07] = (byte)(0x53);
      arr[08] = (byte)(0x69);
      arr[09] = (byte)(0x67);
      arr[10] = (byte)(0x6E);
      arr[11] = (byte)(0x61);
      arr[12] = (byte)(0x74);
      arr[13] = (byte)(0x75);
      arr[14] = (byte)(0x72);
      arr[15] = (byte)(0x65);
      return Encoding.GetEncoding(1200 + 56).GetString(arr);
    }

    /// <summary>
    /// Decodes 36 bytes as UTF-32, four bytes per character, so the name has nine characters.
    /// </summary>
    public static string GetFlagFieldName()
    {
      var arr = new byte[36];
      arr[00] = (byte)(0x6D);
      arr[01] = (byte)(0x00);
      arr[02] = (byte)(0x00);
      arr[03] = (byte)(0x00);
      arr[04] = (byte)(0x5F);
      arr[05] = (byte)(0x00);
      arr[06] = (byte)(0x00);
      arr[07] = (byte)(0x00);
      arr[08] = (byte)(0x73);
      arr[09] = (byte)(0x00);
      arr[10] = (byte)(0x00);
      arr[11] = (byte)(0x00);
      arr[12] = (byte)(0x69);
      arr[13] = (byte)(0x00);
      arr[14] = (byte)(0x00);
      arr[15] = (byte)(0x00);
      arr[16] = (byte)(0x67);
      arr[17] = (byte)(0x00);
      arr[18] = (byte)(0x00);
      arr[19] = (byte)(0x00);
      arr[20] = (byte)(0x44);
      arr[21] = (byte)(0x00);
      arr[22] = (byte)(0x00);
      arr[23] = (byte)(0x00);
      arr[24] = (byte)(0x6F);
      arr[25] = (byte)(0x00);
      arr[26] = (byte)(0x00);
      arr[27] = (byte)(0x00);
      arr[28] = (byte)(0x6E);
      arr[29] = (byte)(0x00);
      arr[30] = (byte)(0x00);
      arr[31] = (byte)(0x00);
      arr[32] = (byte)(0x65);
      arr[33] = (byte)(0x00);
      arr[34] = (byte)(0x00);
      arr[35] = (byte)(0x00);
      return Encoding.UTF32.GetString(arr);
    }

    public static string GetCodeLengthFieldName()
    {
      var arr = new byte[18];
      arr[00] = (byte)(0x6D);
      arr[01] = (byte)(0x00);
      arr[02] = (byte)(0x5F);
      arr[03] = (byte)(0x00);
      arr[04] = (byte)(0x63);
      arr[05] = (byte)(0x00);
      arr[06] = (byte)(0x75);
      arr[07] = (byte)(0x00);
      arr[08] = (byte)(0x72);
      arr[09] = (byte)(0x00);
      arr[10] = (byte)(0x72);
      arr[11] = (byte)(0x00);
      arr[12] = (byte)(0x53);
      arr[13] = (byte)(0x00);
      arr[14] = (byte)(0x69);
      arr[15] = (byte)(0x00);
      arr[16] = (byte)(0x67);
      arr[17] = (byte)(0x00);
      return Encoding.GetEncoding(1200 + 0).GetString(arr);
    }

    public static string GetCodeBytesFieldName()
    {
      var arr = new byte[22];
      arr[00] = (byte)(0x6D);
      arr[01] = (byte)(0x00);
      arr[02] = (byte)(0x5F);
      arr[03] = (byte)(0x00);
      arr[04] = (byte)(0x73);
      arr[05] = (byte)(0x00);
      arr[06] = (byte)(0x69);
      arr[07] = (byte)(0x00);
      arr[08] = (byte)(0x67);
      arr[09] = (byte)(0x00);
      arr[10] = (byte)(0x6E);
      arr[11] = (byte)(0x00);
      arr[12] = (byte)(0x61);
      arr[13] = (byte)(0x00);
      arr[14] = (byte)(0x74);
      arr[15] = (byte)(0x00);
      arr[16] = (byte)(0x75);
      arr[17] = (byte)(0x00);
      arr[18] = (byte)(0x72);
      arr[19] = (byte)(0x00);
      arr[20] = (byte)(0x65);
      arr[21] = (byte)(0x00);
      return Encoding.GetEncoding(1200 + 0).GetString(arr);
    }

    /// <summary>
    /// Decodes 9 bytes with UTF-7.
    /// </summary>
    public static string GetTypeHandleFieldName()
    {
      var arr = new byte[9];
      arr[00] = (byte)(0x6D);
      arr[01] = (byte)(0x2B);
      arr[02] = (byte)(0x41);
      arr[03] = (byte)(0x46);
      arr[04] = (byte)(0x38);
      arr[05] = (byte)(0x2D);
      arr[06] = (byte)(0x70);
      arr[07] = (byte)(0x74);
      arr[08] = (byte)(0x72);
      return Encoding.UTF7.GetString(arr);
    }

    /// <summary>
    /// Because of DeclaredOnly, inherited members are never matched, and any lookup that finds
    /// nothing leaves its field null. If license validation throws, the type initializer fails, and
    /// every later use of the class throws TypeInitializationException.
    /// </summary>
    static DynamicTypeResolver()
    {
      LicenseManager.Validate(typeof(DynamicTypeResolver));
      _methodSetMethodBody = typeof(MethodBuilder).GetMethod(GetIlGeneratorMethodName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _fieldLocalSignature = typeof(ILGenerator).GetField(GetSignatureFieldName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _fieldSignatureDone  = typeof(SignatureHelper).GetField(GetFlagFieldName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _fieldNumData        = typeof(SignatureHelper).GetField(GetCodeLengthFieldName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _fieldSignature      = typeof(SignatureHelper).GetField(GetCodeBytesFieldName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _fieldRuntimeType    = typeof(RuntimeTypeHandle).GetField(GetTypeHandleFieldName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      _nativeTypeWrapperCache = new Dictionary<IntPtr, Type>();
      if (_fieldRuntimeType == null)
      {
        // The dynamic assembly is run-only and is created just for the fallback path, which needs
        // a module to define throwaway types in.
        AssemblyName name = new AssemblyName(GetAssemblyName());
        AssemblyBuilder appDomain = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Run);
        _tmpModuleBuilder = appDomain.DefineDynamicModule(GetModuleName());
      }
    }

    public static string GetAssemblyName()
    {
      var arr = new byte[12];
      arr[00] = (byte)(0x44);
      arr[01] = (byte)(0x00);
      arr[02] = (byte)(0x79);
      arr[03] = (byte)(0x00);
      arr[04] = (byte)(0x6E);
      arr[05] = (byte)(0x00);
      arr[06] = (byte)(0x41);
      arr[07] = (byte)(0x00);
      arr[08] = (byte)(0x73);
      arr[09] = (byte)(0x00);
      arr[10] = (byte)(0x6D);
      arr[11] = (byte)(0x00);
      return Encoding.GetEncoding(1200 + 0).GetString(arr);
    }

    public static string GetModuleName()
    {
      var arr = new byte[6];
      arr[00] = (byte)(0x44);
      arr[01] = (byte)(0x79);
      arr[02] = (byte)(0x6E);
      arr[03] = (byte)(0x4D);
      arr[04] = (byte)(0x6F);
      arr[05] = (byte)(0x64);
      return Encoding.GetEncoding(1200 + 56).GetString(arr);
    }

    /// <summary>
    /// The second call with the same pointer returns the cached Type, or the cached null, without
    /// touching reflection again.
    /// </summary>
    public static Type ResolveType(IntPtr type)
    {
      Type runtimeType;
      if (_nativeTypeWrapperCache.TryGetValue(type, out runtimeType))
        return runtimeType;
      // The RuntimeTypeHandle route runs first; the emitted-type route runs only when it yields
      // null.
      runtimeType = GetFromFieldRuntimeType(type) ?? GetFromTypebuilder(type);
      _nativeTypeWrapperCache[type] = runtimeType;
      return runtimeType;
    }

    /// <summary>
    /// Returns null at once when no module exists. Otherwise it defines a new type each call, since
    /// CreateType completes a type and a module will not accept a second type with the same name.
    /// </summary>
    private static Type GetFromTypebuilder(IntPtr type)
    {
      if (_tmpModuleBuilder == null) return null;

      TypeBuilder typeBuilder = _tmpModuleBuilder.DefineType(GetUniqueType());
      MethodBuilder signatureMethod = typeBuilder.DefineMethod(GetIlGeneratorMethodName(), MethodAttributes.Static, typeof(void), new Type[0]);
      try
      {
        return _methodSetMethodBody != null 
          ? UseFieldSignature(typeBuilder, signatureMethod, type) 
          : UseAlternativeMethodGetsignatureType(typeBuilder, signatureMethod, type);
      }
      catch
      {
        // Any exception from either path turns this fallback off for the rest of the process.
        _tmpModuleBuilder = null;
        return null;
      }
    }

    /// <summary>
    /// Writes the method body directly through the reflected MethodBuilder method instead of
    /// through an ILGenerator. After CreateType, it reads back the local type the runtime parsed
    /// from the signature.
    /// </summary>
    private static Type UseFieldSignature(TypeBuilder typeBuilder, MethodBuilder signatureMethod, IntPtr type)
    {
      // The body is the single CIL ret opcode, the same instruction the other path emits with
      // OpCodes.Ret.
      byte[] sigData = new byte[] { 0x2A };
      int numData = 0x08;
      byte[] sig = GetSigCode(type);
      _methodSetMethodBody.Invoke(signatureMethod, new object[] { sigData, numData, sig, null, null });
      MethodInfo getSigMethod = typeBuilder.CreateType().GetMethod(GetIlGeneratorMethodName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
      // The signature declares exactly one local, so index 0 is the type built from the pointer.
      return getSigMethod.GetMethodBody().LocalVariables[0].LocalType;
    }

    /// <summary>
    /// Emits a ret and declares one placeholder local so that the ILGenerator's local signature
    /// exists. It then overwrites that signature's internal done-flag, length and bytes, so that
    /// CreateType bakes in the pointer signature instead of the placeholder.
    /// </summary>
    private static Type UseAlternativeMethodGetsignatureType(TypeBuilder typeBuilder, MethodBuilder signatureMethod, IntPtr type)
    {
      ILGenerator signatureMethodIl = signatureMethod.GetILGenerator();
      signatureMethodIl.Emit(OpCodes.Ret);
      signatureMethodIl.DeclareLocal(typeof(void));
      byte[] sig = GetSigCode(type);
      SignatureHelper signature = (SignatureHelper)_fieldLocalSignature.GetValue(signatureMethodIl);
      _fieldSignatureDone.SetValue(signature, true);
      _fieldNumData.SetValue(signature, sig.Length);
      _fieldSignature.SetValue(signature, sig);
      MethodInfo getSigMethod = typeBuilder.CreateType().GetMethod(GetIlGeneratorMethodName(), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
      return getSigMethod.GetMethodBody().LocalVariables[0].LocalType;
    }

    private static Type GetFromFieldRuntimeType(IntPtr type)
    {
      if (_fieldRuntimeType == null) return null;

      // The handle is boxed first because FieldInfo.SetValue on a struct changes the boxed object;
      // setting it on an unboxed local would change only a temporary copy.
      object rth = new RuntimeTypeHandle();
      _fieldRuntimeType.SetValue(rth, type);
      return Type.GetTypeFromHandle((RuntimeTypeHandle)rth);
    }

    private static string GetUniqueType()
    {
      // The counter is post-incremented, so the first type is formatted with 0 and the next with
      // 1.
      return string.Format(GetTypeNameFormat(), _modSuffix++);
    }

    /// <summary>
    /// Decodes 15 bytes with UTF-7 into the format string that GetUniqueType fills with the
    /// counter.
    /// </summary>
    public static string GetTypeNameFormat()
    {
      var arr = new byte[15];
      arr[00] = (byte)(0x54);
      arr[01] = (byte)(0x79);
      arr[02] = (byte)(0x70);
      arr[03] = (byte)(0x65);
      arr[04] = (byte)(0x2B);
      arr[05] = (byte)(0x41);
      arr[06] = (byte)(0x48);
      arr[07] = (byte)(0x73);
      arr[08] = (byte)(0x2D);
      arr[09] = (byte)(0x30);
      arr[10] = (byte)(0x2B);
      arr[11] = (byte)(0x41);
      arr[12] = (byte)(0x48);
      arr[13] = (byte)(0x30);
      arr[14] = (byte)(0x2D);
      return Encoding.UTF7.GetString(arr);
    }

    /// <summary>
    /// Builds a one-local signature: a header byte, a count of 1, a fixed element-type byte, then
    /// the pointer in little-endian order. The result is 7 bytes in a 32-bit process and 11 in a
    /// 64-bit one.
    /// </summary>
    private static byte[] GetSigCode(IntPtr address)
    {
      ulong addr = (ulong)address.ToInt64();
      if (IntPtr.Size == 4)
      {
        byte[] sig4 = new byte[] { 0x07, 0x01, 0x21, 0x00, 0x00, 0x00, 0x00 };
        // For example, address 0x12345678 in a 32-bit process gives bytes 78 56 34 12 at indexes 3
        // to 6.
        sig4[3] = (byte)(addr);
        sig4[4] = (byte)(addr >> 8);
        sig4[5] = (byte)(addr >> 16);
        sig4[6] = (byte)(addr >> 24);
        return sig4;
      }
      byte[] sig8 = new byte[] { 0x07, 0x01, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
      sig8[3] = (byte)(addr);
      sig8[4] = (byte)(addr >> 8);
      sig8[5] = (byte)(addr >> 16);
      sig8[6] = (byte)(addr >> 24);
      sig8[7] = (byte)(addr >> 32);
      sig8[8] = (byte)(addr >> 40);
      sig8[9] = (byte)(addr >> 48);
      sig8[10] = (byte)(addr >> 56);
      return sig8;
    }
  }
}
