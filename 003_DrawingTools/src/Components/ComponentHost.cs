/*
 * Builds a container-registered component with separate stores for child components and page
 * records, gated by a license check.
 */
using hiWFkBRKCM8UbltTFlq;
using JXV2jwYDW6TjA3TMJEP;
using P72dybYgkrr5DCmH9nd;
using srSJHNYWEtnXyKVpGJZ;
using System.ComponentModel;
using trJZcbYub9ywXkewtFx;
namespace Components
{
[LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
public class ComponentHost : ComponentBase
{
public ComponentHost(IContainer container):base(container)
{
this.Children = new ObjectStore<ComponentBase>();
this.Pages = new ObjectStore<PageRecord>();
}

static ComponentHost()
{
// Runs once before first use of the type and throws if no valid license is granted.
LicenseManager.Validate(typeof(ComponentHost));
}
}
}
