/*
 * Adds a tappable icon at the right edge of an Android EditText that switches its text between
 * masked and plain. Attaching keeps the left drawable, puts the show_password icon on the right
 * and installs OnDrawableTouchListener. Detaching removes both, and the listener swaps the masking
 * and icon on each tap.
 */
using System;
using Android.Text.Method;
using Android.Widget;
using AndroidX.Core.Content;
using Xamarin.Forms.Platform.Android;
using static Android.App.Application;

[assembly: Xamarin.Forms.ResolutionGroupName("MiriLio")]
[assembly: Xamarin.Forms.ExportEffect(typeof(MiriLio.FormsPlugin.Droid.Effects.ShowHiddenEntryEffect), "ShowHiddenEntryEffect")]

namespace MiriLio.FormsPlugin.Droid.Effects
{
    public class ShowHiddenEntryEffect : PlatformEffect
	{
		protected override void OnAttached()
		{
			configureControl();
		}

		protected override void OnDetached()
		{
			var control = (EditText)Control;
			control.SetOnTouchListener(null);
			// Index 0 is the left drawable; passing it back keeps it while clearing the other
			// three sides.
			control.SetCompoundDrawablesWithIntrinsicBounds(control.GetCompoundDrawables()[0], null, null, null);
		}

		void configureControl()
		{
			var control = (EditText)Control;
			var currentDrawable = control.GetCompoundDrawables()[0];
			control.SetCompoundDrawablesWithIntrinsicBounds(currentDrawable, null,
			   ContextCompat.GetDrawable(Context, Resource.Drawable.show_password), null);
			control.SetOnTouchListener(new OnDrawableTouchListener());
		}
	}

	public class OnDrawableTouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
	{
		public Boolean OnTouch(Android.Views.View v, Android.Views.MotionEvent e)
		{
			if (v is EditText editText)
			{
				// Only a finger lift over the right icon counts: with a 300-pixel-wide field and a
				// 48-pixel icon, any x from 252 up toggles.
				if (e.Action == Android.Views.MotionEventActions.Up)
				{
					// It needs a right drawable, which configureControl sets.
					if (e.GetX() >= editText.Width - editText.GetCompoundDrawables()[2].Bounds.Width())
					{
						// A null method shows plain text, so the tap masks it and shows
						// show_password; otherwise it unmasks and shows hide_password.
						if (editText.TransformationMethod == null)
						{
							editText.TransformationMethod = PasswordTransformationMethod.Instance;
							var currentDrawable = editText.GetCompoundDrawables()[0];
							editText.SetCompoundDrawablesWithIntrinsicBounds(currentDrawable, null,
							ContextCompat.GetDrawable(Context, Resource.Drawable.show_password), null);
						}
						else
						{
							editText.TransformationMethod = null;
							var currentDrawable = editText.GetCompoundDrawables()[0];
							editText.SetCompoundDrawablesWithIntrinsicBounds(currentDrawable, null,
							ContextCompat.GetDrawable(Context, Resource.Drawable.hide_password), null);
						}
						// True consumes the tap; other touches return false so the EditText keeps
						// its normal handling.
						return true;
					}
				}
			}
			return false;
		}
	}
}
