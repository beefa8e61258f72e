namespace MagicPods
{
	using System.Threading.Tasks;
	using System.Windows;
	using System.Windows.Media.Animation;


	/// <summary>
	/// Add a set of pre-configured animations for framework elements, allowing for easier implementation and consistency of animations.
	/// </summary>
	public static class FrameworkElementAnimations
	{
		/// <summary>
		/// Fades the control into view.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task FadeInAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			// A new storyboard is built on every call. Calling again while an earlier animation is
			// still running starts a second storyboard on the same control, and the two returned
			// tasks finish at separate times.
			var storyboard = new Storyboard();
			storyboard.AddFadeIn(transitionTimeInSeconds);
			// Begin(control) uses the control as the storyboard's containing object, so the
			// animations added above act on that control's properties.
			storyboard.Begin(control);

			// The delay only approximates the animation's end: Storyboard.Begin does not block,
			// and nothing here listens for the storyboard's Completed event. Example: 0.5 s gives
			// (int)(0.5 * 1000) = 500 ms. The cast truncates, so 0.0015 s becomes 1 ms, and any
			// time under 0.001 s becomes 0 ms and completes at once. A negative time makes
			// Task.Delay throw, except that -0.001 s (giving -1) means an infinite wait.
			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Fades the control out of view.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task FadeOutAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			storyboard.AddFadeOut(transitionTimeInSeconds);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control from left initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideFromLeftAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			// ActualWidth is read when the call is made, so a control that has not been laid out
			// yet reports 0 and slides over no distance. Call this after the control has been
			// measured and arranged.
			storyboard.AddSlideFromLeft(transitionTimeInSeconds, control.ActualWidth);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control from right initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideFromRightAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			storyboard.AddSlideFromRight(transitionTimeInSeconds, control.ActualWidth);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control from top initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideFromTopAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			// ActualHeight is read once, when the call is made, so later resizing does not change
			// how far the control slides. An unmeasured control reports 0 and does not move.
			storyboard.AddSlideFromTop(transitionTimeInSeconds, control.ActualHeight);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control from bottom initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideFromBottomAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			storyboard.AddSlideFromBottom(transitionTimeInSeconds, control.ActualHeight);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control to left initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideToLeftAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			// The slide distance is the control's current width, so a wider control moves farther
			// in the same time. Example: 400 px over 0.5 s covers 800 px per second.
			storyboard.AddSlideToLeft(transitionTimeInSeconds, control.ActualWidth);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control to right initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		public static async Task SlideToRightAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			storyboard.AddSlideToRight(transitionTimeInSeconds, control.ActualWidth);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control to top initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideToTopAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			// As with the width-based slides, the distance is the current ActualHeight, fixed at
			// the moment of the call.
			storyboard.AddSlideToTop(transitionTimeInSeconds, control.ActualHeight);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
		/// <summary>
		/// Slides the control to bottom initial.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="transitionTimeInSeconds">The transition time in seconds.</param>
		/// <returns>A task managing the animation process.</returns>
		public static async Task SlideToBottomAsync(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
		{
			var storyboard = new Storyboard();
			storyboard.AddSlideToBottom(transitionTimeInSeconds, control.ActualHeight);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
			/// <summary>
		/// Fades the control into view (BasePopupWindow's Center position).
		/// </summary>
		public static Task FadeIn(this FrameworkElement control, float transitionTimeInSeconds = 0.5f) => control.FadeInAsync(transitionTimeInSeconds);
		/// <summary>
		/// Fades the control out of view.
		/// </summary>
		public static Task FadeOut(this FrameworkElement control, float transitionTimeInSeconds = 0.5f) => control.FadeOutAsync(transitionTimeInSeconds);
		/// <summary>
		/// Slides the control in from the left while it fades in.
		/// </summary>
		public static Task SlideAndFadeInFromLeft(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, true, storyboard => storyboard.AddSlideFromLeft(transitionTimeInSeconds, control.ActualWidth));
		/// <summary>
		/// Slides the control in from the right while it fades in.
		/// </summary>
		public static Task SlideAndFadeInFromRight(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, true, storyboard => storyboard.AddSlideFromRight(transitionTimeInSeconds, control.ActualWidth));
		/// <summary>
		/// Slides the control in from the top while it fades in.
		/// </summary>
		public static Task SlideAndFadeInFromTop(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, true, storyboard => storyboard.AddSlideFromTop(transitionTimeInSeconds, control.ActualHeight));
		/// <summary>
		/// Slides the control in from the bottom while it fades in.
		/// </summary>
		public static Task SlideAndFadeInFromBottom(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, true, storyboard => storyboard.AddSlideFromBottom(transitionTimeInSeconds, control.ActualHeight));
		/// <summary>
		/// Slides the control out to the left while it fades out.
		/// </summary>
		public static Task SlideAndFadeOutToLeft(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, false, storyboard => storyboard.AddSlideToLeft(transitionTimeInSeconds, control.ActualWidth));
		/// <summary>
		/// Slides the control out to the right while it fades out.
		/// </summary>
		public static Task SlideAndFadeOutToRight(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, false, storyboard => storyboard.AddSlideToRight(transitionTimeInSeconds, control.ActualWidth));
		/// <summary>
		/// Slides the control out to the top while it fades out.
		/// </summary>
		public static Task SlideAndFadeOutToTop(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, false, storyboard => storyboard.AddSlideToTop(transitionTimeInSeconds, control.ActualHeight));
		/// <summary>
		/// Slides the control out to the bottom while it fades out.
		/// </summary>
		public static Task SlideAndFadeOutToBottom(this FrameworkElement control, float transitionTimeInSeconds = 0.5f)
			=> SlideAndFade(control, transitionTimeInSeconds, false, storyboard => storyboard.AddSlideToBottom(transitionTimeInSeconds, control.ActualHeight));

		private static async Task SlideAndFade(FrameworkElement control, float transitionTimeInSeconds, bool fadeIn, System.Action<Storyboard> addSlide)
		{
			var storyboard = new Storyboard();
			addSlide(storyboard);
			if (fadeIn)
				storyboard.AddFadeIn(transitionTimeInSeconds);
			else
				storyboard.AddFadeOut(transitionTimeInSeconds);
			storyboard.Begin(control);

			await Task.Delay((int)(transitionTimeInSeconds * 1000));
		}
	}
}
