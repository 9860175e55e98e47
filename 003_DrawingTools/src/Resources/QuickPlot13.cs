namespace Resources {
[System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
/// <summary>
/// Represents a collection of resources.
/// </summary>
public class ResourceCollection :
ObjectStore<ResourceEntry> {
internal ResourceCollection() {
}
internal ResourceCollection(ChangeListener<ResourceEntry> listener) : base(listener) {
}
internal ResourceCollection(int capacity, object source,
ReadOriginalValueHandler<
object,
uint,
ResourceEntry> readOriginalValue) : base(capacity, source, readOriginalValue) {
}
/// <summary>
/// Gets the index of the first resource with the specified name.
/// </summary>
public int IndexOf(ReferenceHandle name) {
// Starts at -1 so the increment before each check makes the first entry index 0; null entries
// still advance the index, so the result is the entry's position, not its count among non-null
// entries.
int index = -1;
foreach (ResourceEntry s in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
index++;
if (s != null && s.Name == name) {
return index;
}
}
// Returns -1 both when the collection is empty and when no entry matches.
return -1;
}
/// <summary>
/// Gets the index of the first string resource with the specified name.
/// </summary>
public int IndexOfStringResource(ReferenceHandle name) {
int index = -1;
foreach (ResourceEntry s in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
index++;
// The kind is checked before the name, so an entry with a matching name but another kind is
// skipped and the search goes on to later entries.
if (s != null && s.ResourceType ==
ResourceKind.
String && s.Name == name) {
return index;
}
}
return -1;
}
/// <summary>
/// Gets the index of the first primitive resource with the specified name.
/// </summary>
public int IndexOfPrimitiveResource(ReferenceHandle name) {
int index = -1;
foreach (ResourceEntry s in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
index++;
if (s != null && s.ResourceType ==
ResourceKind.
Primitive && s.Name == name) {
return index;
}
}
return -1;
}
/// <summary>
/// Gets the index of the first stream resource with the specified name.
/// </summary>
public int IndexOfStreamResource(ReferenceHandle name) {
int index = -1;
foreach (ResourceEntry s in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
index++;
if (s != null && s.ResourceType ==
ResourceKind.
Stream && s.Name == name) {
return index;
}
}
return -1;
}
/// <summary>
/// Gets the first resource with the specified name.
/// </summary>
public ResourceEntry Find(
ReferenceHandle name) {
foreach (ResourceEntry e in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
if (e != null && e.Name == name) {
return e;
}
}
// Null means no match, including for an empty collection; null entries are skipped rather than
// returned.
return null;
}
/// <summary>
/// Gets the first string resource with the specified name.
/// </summary>
public StringResource FindStringResource(
ReferenceHandle name) {
foreach (ResourceEntry e in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
if (e != null && e.ResourceType ==
ResourceKind.
String && e.Name == name) {
// The cast through object is a runtime conversion; it succeeds only if every entry whose kind is
// String is actually a StringResource, and otherwise throws InvalidCastException.
return (StringResource)((object)e);
}
}
return null;
}
/// <summary>
/// Gets the first primitive resource with the specified name.
/// </summary>
public PrimitiveResource FindPrimitiveResource(
ReferenceHandle name) {
foreach (ResourceEntry e in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
if (e != null && e.ResourceType ==
ResourceKind.
Primitive && e.Name == name) {
return (PrimitiveResource)((object)e);
}
}
return null;
}
/// <summary>
/// Gets the first stream resource with the specified name.
/// </summary>
public StreamResource FindStreamResource(
ReferenceHandle name) {
foreach (ResourceEntry e in
EntryEnumerableExtensions.Enumerate<
ResourceEntry>(
this)) {
if (e != null && e.ResourceType ==
ResourceKind.
Stream && e.Name == name) {
return (StreamResource)((object)e);
}
}
return null;
}
static ResourceCollection() {
// Runs once, before the first use of this type; if LicenseManager.Validate throws, the type
// initializer fails and every later use of ResourceCollection throws TypeInitializationException.
System.ComponentModel.LicenseManager.Validate(typeof(ResourceCollection));
}
}
}
namespace Metadata {
/// <summary>
/// Represents the signature of a class type.
/// </summary>
[System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
public sealed class ClassSignature :
TypeSignature {
/// <summary>
/// Gets the element type of this signature.
/// </summary>
public override ElementKind ElementType {
get {
return ElementKind.Class;
}
}
public ClassSignature(MetadataContext context) :
base(context) {
}
static ClassSignature() {
// As for the other types, a failed licence check here makes the type unusable for the rest of the
// application domain.
System.ComponentModel.LicenseManager.Validate(typeof(ClassSignature));
}
}
}
namespace References {
/// <summary>
/// Represents a reference entry bound to its owner.
/// </summary>
[System.ComponentModel.LicenseProviderAttribute(typeof(global::Licensing.ActivationLicenseProvider))]
public class ReferenceEntry : ReferenceBase
{
public ReferenceEntry() {
}
public ReferenceEntry(ReferenceOwner owner) {
Owner = owner;
// Starts with no target but marked as attached, unlike the parameterless constructor, which sets
// none of these.
Target = null;
IsAttached = true;
}
static ReferenceEntry() {
System.ComponentModel.LicenseManager.Validate(typeof(ReferenceEntry));
}
}
}
