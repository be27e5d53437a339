// Stand-in: the outside web API client namespace that Xt_UserNew.cs names in its last using line.
// Nothing of it is called. A namespace is seen in a referenced assembly only through a type, so it
// holds one empty internal class.
namespace Kingdee.BOS.WebApi.Client
{
    internal class WebApiClient
    {
    }
}
