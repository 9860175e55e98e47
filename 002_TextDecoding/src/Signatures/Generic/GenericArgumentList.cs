/*
 * Holds the type arguments of a generic instantiation signature in a list that is created once by
 * a constructor. The public constructors all set the calling convention to GenericInst and fill
 * the list through ListFactory. They accept none, one, two or three TypeSig values, an array of
 * them, or an existing list. The internal constructor takes a calling convention and an initial
 * capacity instead. A static constructor validates the license before first use.
 */
using System.Collections.Generic;

namespace Signatures.Generic
{
    using System.ComponentModel;
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed class GenericArgumentList : SignatureBase
    {
        private readonly IList<TypeSig> genericArguments;

        public IList<TypeSig> GenericArguments()
        {
            // Returns the stored list itself rather than a new one.
            return genericArguments;
        }

        public GenericArgumentList()
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.Create<TypeSig>();
        }

        internal GenericArgumentList(CallingConvention a, uint b)
        {
            this.callingConvention = a;
            // b only sets the list's initial capacity, and it is cast from uint to int first.
            this.genericArguments = ListFactory.CreateWithCapacity<TypeSig>((int)b);
        }

        public GenericArgumentList(TypeSig element)
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.CreateFrom<TypeSig>(element);
        }

        public GenericArgumentList(TypeSig element1, TypeSig element2)
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.CreateFrom<TypeSig>(element1, element2);
        }

        public GenericArgumentList(TypeSig element1, TypeSig element2, TypeSig element3)
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.CreateFrom<TypeSig>(element1, element2, element3);
        }

        public GenericArgumentList(params TypeSig[] args)
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.CreateFromArray<TypeSig>(args);
        }

        public GenericArgumentList(IList<TypeSig> args)
        {
            this.callingConvention = CallingConvention.GenericInst;
            this.genericArguments = ListFactory.CreateFromList<TypeSig>(args);
        }

        public GenericArgumentList Clone()
        {
            // The clone is built through the IList constructor, so its calling convention is
            // always GenericInst. This holds even when this instance came from the internal
            // constructor with a different convention.
            return new GenericArgumentList(this.genericArguments);
        }

        static GenericArgumentList()
        {
            LicenseManager.Validate(typeof(GenericArgumentList));
        }
    }
}
