// GarvaTecPolicy.cs imports this namespace but names no type from it; the namespace is declared so the import resolves.
namespace GarvaTec.Network.Attributes
{
}
