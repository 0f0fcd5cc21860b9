/*
 * Checks that TypeManager maps Java class names to the managed types of the bindings shipped
 * beside the tests. The static constructor runs registration once, before any test's lookup, since
 * lookups read TypeManager's shared table.
 */
using Android.Runtime;
using Xunit;

public class TypeRegistrationsTests {

	static TypeRegistrationsTests ()
	{
		BindingHost.RegisterBindings ();
	}

	[Fact]
	public void MeasurementPackagesBothResolve ()
	{
		// Two packages of one binding, one nested under the other, each resolve separately.
		Assert.Equal (typeof (Android.Gms.Measurement.AppMeasurement), TypeManager.GetJavaToManagedType ("com/google/android/gms/measurement/AppMeasurement"));
		Assert.Equal (typeof (Android.Gms.Measurement.Internal.EventParcel), TypeManager.GetJavaToManagedType ("com/google/android/gms/measurement/internal/EventParcel"));
	}

	[Fact]
	public void AnimatedCircleLoadingViewResolves ()
	{
		Assert.Equal (typeof (AnimatedLoadingViews.AnimatedCircleLoadingView), TypeManager.GetJavaToManagedType ("com/github/taltanor/animatedcircleloadingview/AnimatedCircleLoadingView"));
	}

	[Fact]
	public void GridViewAndItsNestedTypesResolve ()
	{
		Assert.Equal (typeof (Dormetra.Cube.Views.GridViewWithHeaderAndFooter), TypeManager.GetJavaToManagedType ("in/dormetra/cube/views/GridViewWithHeaderAndFooter"));
		// A nested Java class, written with "$", maps to the nested managed class.
		Assert.Equal (typeof (Dormetra.Cube.Views.GridViewWithHeaderAndFooter.ItemClickHandler), TypeManager.GetJavaToManagedType ("in/dormetra/cube/views/GridViewWithHeaderAndFooter$ItemClickHandler"));
	}

	[Fact]
	public void UnmappedOrUnregisteredClassesGiveNull ()
	{
		// This name lies in a registered package but is only a truncation of a bound class name,
		// so it gives null; the second name's package has no lookups at all.
		Assert.Null (TypeManager.GetJavaToManagedType ("com/google/android/gms/measurement/AppMeasurementServ"));
		Assert.Null (TypeManager.GetJavaToManagedType ("org/nobody/Thing"));
	}
}
