// Stand-in for the LinqToTwitter namespace, which NuGet here does not serve:
// DeleteStatusEventArgs.cs names it and uses none of its members.
namespace LinqToTwitter
{
}
