// Stand-in for DOTween's DG.Tweening.Core.ABSSequentiable, which no registry serves: the Lua wrap
// only names the type.
namespace DG.Tweening.Core
{
    public abstract class ABSSequentiable
    {
    }
}
