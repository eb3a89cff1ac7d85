// Unity engine stand-in (Unity is not rebuilt here): the UI namespace that scene3 and scene4 import; they use
// nothing of it.
namespace UnityEngine.UI
{
}
