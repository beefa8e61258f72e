/*
 * Builds WPF animations and appends each to a Storyboard passed in by the caller. Every method
 * follows the same steps. It creates a ThicknessAnimation or DoubleAnimation whose duration comes
 * from a seconds value, assembles a property path name one character at a time into the caller's
 * buffer, and points the animation at that path with Storyboard.SetTargetProperty. It then adds
 * the animation to storyboard.Children and writes a step code into nextStep. The Thickness methods
 * go from a shifted Thickness to zero, or from zero to a shifted one, and the two double methods
 * run 0 to 1 and 1 to 0. No target object is set here, so the caller decides which element the
 * storyboard runs against.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace MagicPods
{
    public static partial class StoryboardHelpers
    {
        private static IntPtr[] setCancelRealErrorObject;

        /// <summary>
        /// The static constructor runs HashPropertyHasId once, before any member of the class is
        /// first used, so that call happens ahead of every method below.
        /// </summary>
        static StoryboardHelpers() => HashPropertyHasId();

        #region StoryBoards

        /// <summary>
        /// Animates from a Thickness shifted down by offset back to zero, with EaseOut easing. For
        /// example, offset 20 gives a From of (left 0, top 20, right 0, bottom -20), so top and
        /// bottom cancel and the element's size stays the same while it moves. A negative offset
        /// flips the direction.
        /// </summary>
        static void IsAppEarlierThanWindowsPhoneFileExists(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            // TimeSpan.FromSeconds widens the float to double. A zero duration jumps straight to
            // To. A negative or NaN seconds value makes this initializer throw before anything is
            // added to the storyboard.
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0, offset, 0, -offset),
                To = new Thickness(0),
                EasingFunction = EasingFunction.EaseOut
            };
            // The six characters built here form the name handed to PropertyPath. All six
            // Thickness methods in this class fill this array from the same constants.
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            // The array is left in the caller's buffer after the method returns, and the path
            // string is made from what is read back out of it.
            buffer = chars;
            char[] obj = (char[])buffer;
            // This only records the property name on the animation. The target object is resolved
            // when the storyboard is started, so the path must name a Thickness property on
            // whatever element the storyboard runs against.
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            // A null storyboard throws here. Calling the method twice on the same storyboard adds
            // two animations on the same property.
            storyboard.Children.Add(animation);
            // This method leaves 0 in nextStep, as most methods here do.
            nextStep = 0;
        }

        /// <summary>
        /// Mirror of the method above: it starts shifted up by offset and eases back to zero with
        /// EaseOut. Offset 20 gives a From of (0, -20, 0, 20).
        /// </summary>
        static void AssemblyMetadataAttributebodyWithStateAndIndex(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0, -offset, 0, offset),
                To = new Thickness(0),
                EasingFunction = EasingFunction.EaseOut
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Animates a double from 0 to 1, with no easing set. It builds its own seven-character
        /// path, takes no offset parameter, and otherwise follows the same steps as the Thickness
        /// methods.
        /// </summary>
        static void EventItfInfoRefanytype(ref int flowA, ref int nextStep, ref int flowB, ref DoubleAnimation animation, ref object buffer, float seconds, Storyboard storyboard)
        {
            animation = new DoubleAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = 0,
                To = 1
            };
            // This seven-character path is filled from its own set of constants, separate from the
            // six-character Thickness path.
            object chars = new char[7];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562014u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256191u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609910u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510962u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322553u));
            ((char[])chars)[6] = unchecked((char)(660848507u ^ 660848386u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Horizontal entry: it starts shifted left by offset, with Thickness(-offset, 0, offset,
        /// 0), and eases back to zero with EaseOut. Offset 20 gives left -20 and right 20.
        /// </summary>
        static void SubOvfUnClear(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(-offset, 0, offset, 0),
                To = new Thickness(0),
                EasingFunction = EasingFunction.EaseOut
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Horizontal entry from the other side: it starts at Thickness(offset, 0, -offset, 0) and
        /// eases to zero.
        /// </summary>
        static void InvokeTypeInfoTransformNames(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(offset, 0, -offset, 0),
                To = new Thickness(0),
                EasingFunction = EasingFunction.EaseOut
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            // Unlike the other methods in this class, this one writes 1 into nextStep, so a caller
            // reading nextStep gets a different value after this method.
            nextStep = 1;
        }

        /// <summary>
        /// Exit movement: it runs from zero to Thickness(offset, 0, -offset, 0) with EaseIn, the
        /// reverse of the method above.
        /// </summary>
        static void ZeroFreeCoTaskMemAnsiCurrentLeaseTime(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            // From and To are swapped relative to the entry methods, and the easing is EaseIn
            // instead of EaseOut.
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0),
                To = new Thickness(offset, 0, -offset, 0),
                EasingFunction = EasingFunction.EaseIn
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Exit movement toward the side opposite the method above: it ends at Thickness(-offset,
        /// 0, offset, 0) with EaseIn.
        /// </summary>
        static void setAllowUnassignedIEnumSTOREDEPLOYMENTMETADATA(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0),
                To = new Thickness(-offset, 0, offset, 0),
                EasingFunction = EasingFunction.EaseIn
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Vertical exit: it runs from zero to Thickness(0, offset, 0, -offset), the reverse of the
        /// first entry method.
        /// </summary>
        static void getDiscretionaryAclVTLPWSTR(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0),
                To = new Thickness(0, offset, 0, -offset),
                EasingFunction = EasingFunction.EaseIn
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Runs a double from 1 to 0, the reverse range of the 0 to 1 method. It builds its
        /// seven-character path from its own constants.
        /// </summary>
        static void EphemerisCorrectionAlgorithmMapaddUnhandledException(ref int flowA, ref int nextStep, ref int flowB, ref DoubleAnimation animation, ref object buffer, float seconds, Storyboard storyboard)
        {
            animation = new DoubleAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = 1,
                To = 0
            };
            // These constants are separate from those in the 0 to 1 method, so do not assume the
            // two build the same path without checking.
            object chars = new char[7];
            ((char[])chars)[0] = unchecked((char)(1347089865u ^ 1347089798u));
            ((char[])chars)[1] = unchecked((char)(1967108419u ^ 1967108403u));
            ((char[])chars)[2] = unchecked((char)(1135334162u ^ 1135334259u));
            ((char[])chars)[3] = unchecked((char)(1208903300u ^ 1208903399u));
            ((char[])chars)[4] = unchecked((char)(1870436430u ^ 1870436391u));
            ((char[])chars)[5] = unchecked((char)(642451371u ^ 642451423u));
            ((char[])chars)[6] = unchecked((char)(1023573874u ^ 1023573771u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            nextStep = 0;
        }

        /// <summary>
        /// Vertical exit: it runs from zero to Thickness(0, -offset, 0, offset) with EaseIn, the
        /// reverse of the second entry method.
        /// </summary>
        static void MemoryBarrierVerifyContext(ref int flowA, ref int nextStep, ref int flowB, ref ThicknessAnimation animation, ref object buffer, float seconds, double offset, Storyboard storyboard)
        {
            animation = new ThicknessAnimation
            {
                Duration = new Duration(TimeSpan.FromSeconds(seconds)),
                From = new Thickness(0),
                To = new Thickness(0, -offset, 0, offset),
                EasingFunction = EasingFunction.EaseIn
            };
            object chars = new char[6];
            ((char[])chars)[0] = unchecked((char)(576561937u ^ 576562012u));
            ((char[])chars)[1] = unchecked((char)(475256079u ^ 475256174u));
            ((char[])chars)[2] = unchecked((char)(740609815u ^ 740609893u));
            ((char[])chars)[3] = unchecked((char)(317510993u ^ 317510966u));
            ((char[])chars)[4] = unchecked((char)(1389890071u ^ 1389890174u));
            ((char[])chars)[5] = unchecked((char)(680322445u ^ 680322531u));
            buffer = chars;
            char[] obj = (char[])buffer;
            Storyboard.SetTargetProperty(animation, new PropertyPath(new string(obj)));
            storyboard.Children.Add(animation);
            // Like most methods here, this one leaves 0 in nextStep for the caller.
            nextStep = 0;
        }
        #endregion
    }
}
