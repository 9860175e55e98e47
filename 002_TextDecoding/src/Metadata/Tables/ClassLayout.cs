/*
 * Represents one row of the ClassLayout metadata table, holding its row id, packing size and class
 * size in settable fields. Its metadata token is derived from the table kind and the row id. A
 * static constructor checks the license before first use.
 */
namespace Metadata.Tables
{
    using System.ComponentModel;
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public abstract class ClassLayout : MetadataRowBase
    {
        protected uint rid;
        protected ushort PackingSizeValue;
        protected uint ClassSizeValue;

        public MDToken MDToken
        {
            get
            {
                // The token is built anew on every read, so it always reflects the current Rid.
                return new MDToken(Table.ClassLayout, rid);
            }
        }

        public uint Rid
        {
            get
            {
                return rid;
            }
            set { rid = value; }
        }

        public ushort PackingSize
        {
            get
            {
                return PackingSizeValue;
            }
            set { PackingSizeValue = value; }
        }

        public uint ClassSize
        {
            get
            {
                return ClassSizeValue;
            }
            set { ClassSizeValue = value; }
        }

        static ClassLayout()
        {
            LicenseManager.Validate(typeof(ClassLayout));
        }
    }
}
