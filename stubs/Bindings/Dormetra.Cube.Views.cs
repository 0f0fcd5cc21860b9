// Stand-ins for the binding's generated wrappers of the Java classes, which exist on Android only.
namespace Dormetra.Cube.Views {
	public class GridViewWithHeaderAndFooter {
		public class FixedViewInfo { }
		public class FullWidthFixedViewLayout { }
		public class HeaderViewGridAdapter { }
		public class ItemClickHandler { }
	}
}
