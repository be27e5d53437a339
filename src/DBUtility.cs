// ClsSc_AssemblyBill names this namespace; nothing of it is called.
namespace DBUtility
{
}
