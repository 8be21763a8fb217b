// The namespace that hpLedmMediaDyn.cs names in its using line (HP_DEVICE_NS); the file takes no type from it,
// so it is declared here with no members.
namespace HP_DEVICE_NS
{
}
