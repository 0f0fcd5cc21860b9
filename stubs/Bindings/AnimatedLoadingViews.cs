// Stand-in for the binding's generated wrapper of the Java class, which exists on Android only.
namespace AnimatedLoadingViews {
	public class AnimatedCircleLoadingView { }
}
