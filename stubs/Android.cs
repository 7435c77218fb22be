// Stand-in for the Android host: only what the effect and example.cs call.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text.Method;
using AView = Android.Views.View;
namespace Java.Lang { public class Object { } }
namespace Android.Content { public class Context { } }
namespace Android.App { public class Application { public static Context Context { get; } = new(); } }
namespace Android.Graphics { public class Rect(int width) { public int Width() => width; } }
namespace Android.Graphics.Drawables { public class Drawable(int id) { public int Id => id; public Rect Bounds { get; } = new(48); } }
namespace AndroidX.Core.Content { public static class ContextCompat { public static Drawable GetDrawable(Context context, int id) => new(id); } }
namespace Android.Text.Method
{
	public interface ITransformationMethod { }
	public class PasswordTransformationMethod : ITransformationMethod { public static PasswordTransformationMethod Instance { get; } = new(); }
}
namespace Android.Views
{
	public enum MotionEventActions { Down, Up }
	public class MotionEvent(MotionEventActions action, float x) { public MotionEventActions Action => action; public float GetX() => x; }
	public class View { public interface IOnTouchListener { bool OnTouch(View v, MotionEvent e); } }
}
namespace Android.Widget
{
	using Android.Views;
	public class EditText : View
	{
		Drawable[] drawables = new Drawable[4];
		IOnTouchListener listener;
		public int Width { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }
		public Drawable[] GetCompoundDrawables() => drawables;
		public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => drawables = [left, top, right, bottom];
		public void SetOnTouchListener(IOnTouchListener l) => listener = l;
		/// <summary>
		/// Only the touch listener runs here, giving false when none is set, whereas Android falls
		/// back to the view's own touch handling when the listener does not consume the event.
		/// </summary>
		public bool DispatchTouchEvent(MotionEvent e) => listener?.OnTouch(this, e) == true;
	}
}
namespace Xamarin.Forms.Platform.Android { public abstract class PlatformEffect : PlatformEffect<AView, AView> { } }
