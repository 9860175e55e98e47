/*
 * Resolves nodes and values through up to three nested key lookups starting at the current root,
 * returning null as soon as any level is missing. Disposing clears the root through the abstract
 * setter, so the subclass decides what happens to the old node.
 */
namespace Navigation
{
    using Navigation.Implementation;
    using System;
    using System.ComponentModel;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public abstract class NavigatorBase : IDisposable
    {
        public abstract NavigationNode Root { get; set; }

        public NavigationNode FindNode(NavigationKey key)
        {
            // Root is read once into a local so the null check and the lookup use the same node
            // even if the property changes in between.
            NavigationNode root = Root;
            if (root == null)
            {
                return null;
            }
            return root.FindChild(key);
        }

        public NavigationNode FindChildNode(NavigationKey parentKey, NavigationKey childKey)
        {
            NavigationNode node = FindNode(parentKey);
            if (node == null)
            {
                return null;
            }
            return node.FindChild(childKey);
        }

        public NavigationValue FindValue(NavigationKey parentKey, NavigationKey childKey, NavigationKey valueKey)
        {
            NavigationNode node = FindChildNode(parentKey, childKey);
            if (node == null)
            {
                return null;
            }
            return node.GetValue(valueKey);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Root = null;
            }
        }

        static NavigatorBase()
        {
            LicenseManager.Validate(typeof(NavigatorBase));
        }
    }
}
