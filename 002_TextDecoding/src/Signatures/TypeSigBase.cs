/*
 * Gives signature types a shared set of get/set method pairs over protected fields. These cover
 * the element type, a next type, a rank and modifiers, plus read-only access to type arguments.
 * The element type is stored in the calling-convention field inherited from SignatureBase. The
 * license is validated once before first use.
 */
using System.Collections.Generic;

namespace Signatures
{
    using System.ComponentModel;
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public abstract class TypeSigBase : SignatureBase
    {
        protected TypeSig NextType;
        protected System.Collections.Generic.IList<TypeSig> TypeArguments;
        protected uint Rank2;
        protected System.Collections.Generic.IList<TypeSig> Modifiers;

        /// <summary>
        /// Reads the inherited callingConvention field, so the element type and the calling
        /// convention are one stored value.
        /// </summary>
        public CallingConvention ElementType()
        {
            return callingConvention;
        }
        public void ElementType(CallingConvention a)
        {
            callingConvention = a;
        }
        public TypeSig NextType2()
        {
            return NextType;
        }
        public void NextType2(TypeSig a)
        {
            NextType = a;
        }
        /// <summary>
        /// Only a getter is offered here, so the list can be set only through the protected field.
        /// </summary>
        public IList<TypeSig> GetTypeArguments()
        {
            return TypeArguments;
        }
        public uint Rank()
        {
            return Rank2;
        }
        public void Rank(uint a)
        {
            Rank2 = a;
        }
        public IList<TypeSig> Modifiers2()
        {
            return Modifiers;
        }
        public void Modifiers2(IList<TypeSig> value)
        {
            Modifiers = value;
        }

        static TypeSigBase()
        {
            LicenseManager.Validate(typeof(TypeSigBase));
        }
    }
}
