using System;
using Autofac;
using ElteVan.GUI.Services.Contracts;
using ElteVan.GUI.Views;
using Xamarin.Forms;

namespace ElteVan.GUI.Views
{
	/// <summary>
	/// Hosts stacked dialogues over a top and bottom gradient strip; starts fully transparent and
	/// becomes visible only while a dialogue is presented.
	/// </summary>
	public class StackDialogueManager : AbsoluteLayout
	{
		public StackDialogueManager ()
		{
			this.Opacity = 0d;

			var gradientTop = new Image {
				Source = ImageSource.FromFile("gradientTOP.png"),
				Aspect = Aspect.Fill
			};
			AbsoluteLayout.SetLayoutFlags (gradientTop, AbsoluteLayoutFlags.All);
			// Proportional flags apply to all four values, so the height of 7 is seven times the
			// container height rather than seven units.
			AbsoluteLayout.SetLayoutBounds (gradientTop, new Rectangle (0d, 0d, 1d, 7d));
			this.Children.Add (gradientTop);

			var gradientBottom = new Image {
				Source = ImageSource.FromFile("gradientBOTTOM.png"),
				Aspect = Aspect.Fill
			};
			AbsoluteLayout.SetLayoutFlags(gradientBottom, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(gradientBottom, new Rectangle(0d, 1d, 1d, 7d));
			this.Children.Add (gradientBottom);
		}

		/// <summary>
		/// Removes every StackDialogue child except the one passed in; the gradient images and
		/// other non-dialogue children always stay.
		/// </summary>
		private void RemoveDialogues(StackDialogue dialogueToKeep = null)
		{
			// Removals are collected first because changing Children while enumerating it would
			// throw.
			var childrenToRemove = new System.Collections.Generic.List<View> ();
			foreach (var child in Children)
			{
				// Assume the entire screen is taken up by a StackDialogue
				if (child is StackDialogue && !Equals(child, dialogueToKeep))
				{
					childrenToRemove.Add (child);
				}
			}
			foreach (var child in childrenToRemove)
			{
				Children.Remove (child);
			}
		}

		/// <summary>
		/// The previous dialogues fade out while the new one fades in, and the container height
		/// animates from its old height to the new dialogue's height over 250 ms.
		/// </summary>
		public async void PresentDialogue(StackDialogue dialogue, Action<StackDialogue> onFinish = null)
		{
			// Set appropriate opacity and background color
			this.Opacity = 1d;
			this.BackgroundColor = dialogue.DialogueBackgroundColor;

			// record current size
			double currentHeight = this.Height;

			// make alpha 0 for new dialogue
			dialogue.Opacity = 0d;
			// Width used to measure the new dialogue.
			var width = App.Container.Resolve<IDeviceInfo> ().GetScaledScreenSize ().Width;

			// first fade out all current dialogues
			foreach (var child in Children)
			{
				// Assume the entire screen is taken up by a StackDialogue
				if (child is StackDialogue)
				{
					(child as StackDialogue).FadeTo (0d, 250);
				}
			}

			// Add new dialogue, animating to full opacity
			dialogue.Opacity = 0.2d;
			Children.Add(dialogue);
			dialogue.FadeTo (1d, 250);

			// record new size
			double desiredHeight = dialogue.Measure (width, double.PositiveInfinity).Request.Height;

			// size to required size
			new Animation (time =>
			{
				// Linear interpolation driven by the eased time. For example, going from 100 to
				// 300 at time 0.5 gives 200.
				this.MinimumHeightRequest = currentHeight + (time * (desiredHeight - currentHeight));
				this.HeightRequest = this.MinimumHeightRequest;
			}).Commit (this, "dialogue-container-size", 16, 250, Easing.SinInOut, (time, done) =>
			{
				// Old dialogues are only removed when a callback is supplied; without one, the
				// faded-out dialogues stay in Children.
				if (onFinish != null)
				{
					// Dispatch, gotta give time for UI to actually update
					Device.BeginInvokeOnMainThread(() =>
					{
						RemoveDialogues(dialogue);
						onFinish(dialogue);
					});
				}
			});
		}

		/// <summary>
		/// Shrinks the container to zero height over 250 ms, then clears every dialogue and hides
		/// the container.
		/// </summary>
		public void Dismiss(Action onFinish = null)
		{
			double currentHeight = Height;
			// size to required size
			new Animation (time =>
			{
				// Goes from the current height at time 0 down to 0 at time 1.
				this.MinimumHeightRequest = (1d - time) * currentHeight;
				this.HeightRequest = this.MinimumHeightRequest;
			}).Commit (this, "dialogue-container-size", 16, 250, Easing.SinInOut, (time, done) =>
			{
				Device.BeginInvokeOnMainThread(() => 
				{
					// Remove all children at the end of dismissal
					RemoveDialogues();

					// Hide self
					this.Opacity = 0d;

					if (onFinish != null) onFinish();
				});
			});
		}
	}
}
