/*
 * Exercises the plugin's show-hidden-entry effect from the command line: it registers the
 * assembly's exported effects, attaches one to a password Entry backed by an EditText, then taps
 * at each numeric argument (or clears effects on "-") and prints the resulting state.
 */
#:project src/MiriLio.FormsPlugin.Droid.csproj
using System.Reflection;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using MiriLio.FormsPlugin.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

var assembly = typeof(Resource).Assembly;
// The group name is the first constructor argument of the assembly's ResolutionGroupNameAttribute;
// First throws if that attribute is absent.
var group = assembly.GetCustomAttributesData().First(a => a.AttributeType == typeof(ResolutionGroupNameAttribute)).ConstructorArguments[0].Value;
Registrar.RegisterEffects((string)group!, assembly.GetCustomAttributes<ExportEffectAttribute>().ToArray());

var entry = new Entry { IsPassword = true };
entry.Effects.Add(Effect.Resolve("MiriLio.ShowHiddenEntryEffect"));
var editText = new EditText { Width = 300, TransformationMethod = PasswordTransformationMethod.Instance };
((IElementController)entry).EffectControlProvider = new Renderer(editText);

foreach (var arg in args)
{
	if (arg == "-") { entry.Effects.Clear(); continue; }
	var x = float.Parse(arg);
	editText.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, x));
	editText.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, x));
	// Index 2 is the right-hand drawable: no drawable prints none, and any id other than
	// show_password prints hide.
	var icon = editText.GetCompoundDrawables()[2]?.Id switch { null => "none", Resource.Drawable.show_password => "show", _ => "hide" };
	Console.WriteLine($"{x}: password {(editText.TransformationMethod == null ? "shown" : "hidden")}, icon {icon}");
}

class Renderer(EditText editText) : IEffectControlProvider
{
	/// <summary>
	/// Hands the EditText to each platform effect as its control; other effects are ignored.
	/// </summary>
	public void RegisterEffect(Effect effect) => (effect as PlatformEffect)?.SetControl(editText);
}
