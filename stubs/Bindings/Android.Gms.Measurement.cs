// Stand-ins for the binding's generated wrappers of the Java classes, which exist on Android only.
namespace Android.Gms.Measurement {
	public class AppMeasurement { }
	public class AppMeasurementContentProvider { }
	public class AppMeasurementReceiver { }
	public class AppMeasurementService { }
}

namespace Android.Gms.Measurement.Internal {
	public class AppMetadata { }
	public class EventParams { }
	public class EventParcel { }
	public class UserAttributeParcel { }
}
