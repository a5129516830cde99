using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Runs its animations one after the other, or all at once when <see cref="IsParallel"/>.
    /// </summary>
    [ContentProperty(nameof(Animations))]
    public class StoryBoard : AnimationBase
    {
        public List<AnimationBase> Animations { get; } = new List<AnimationBase>();

        public bool IsParallel { get; set; }

        public override string Name => "StoryBoard";

        protected override async Task BeginAnimation(VisualElement target)
        {
            if (IsParallel)
            {
                await Task.WhenAll(Animations.Select(a => a.Begin(target)));
                return;
            }

            foreach (var animation in Animations)
                await animation.Begin(target);
        }
    }

    public class FadeToAnimation : AnimationBase
    {
        public double Opacity { get; set; }

        public override string Name => "FadeTo";

        protected override Task BeginAnimation(VisualElement target)
            => target.FadeTo(Opacity, EffectiveDuration, Easing.ToFormsEasing());
    }

    public class FadeInAnimation : AnimationBase
    {
        public override string Name => "FadeIn";

        protected override Task BeginAnimation(VisualElement target)
            => target.FadeTo(1, EffectiveDuration, Easing.ToFormsEasing());
    }

    public class FadeOutAnimation : AnimationBase
    {
        public override string Name => "FadeOut";

        protected override Task BeginAnimation(VisualElement target)
            => target.FadeTo(0, EffectiveDuration, Easing.ToFormsEasing());
    }

    public class ScaleToAnimation : AnimationBase
    {
        public double Scale { get; set; }

        public override string Name => "ScaleTo";

        protected override Task BeginAnimation(VisualElement target)
            => target.ScaleTo(Scale, EffectiveDuration, Easing.ToFormsEasing());
    }

    public class TranslateToAnimation : AnimationBase
    {
        public double TranslateX { get; set; }

        public double TranslateY { get; set; }

        public override string Name => "TranslateTo";

        protected override Task BeginAnimation(VisualElement target)
            => target.TranslateTo(TranslateX, TranslateY, EffectiveDuration, Easing.ToFormsEasing());
    }

    public class RotateToAnimation : AnimationBase
    {
        public double Rotation { get; set; }

        public override string Name => "RotateTo";

        protected override Task BeginAnimation(VisualElement target)
            => target.RotateTo(Rotation, EffectiveDuration, Easing.ToFormsEasing());
    }

    /// <summary>
    /// Rotates by <see cref="Rotation"/> degrees from the current rotation.
    /// </summary>
    public class RelRotateToAnimation : AnimationBase
    {
        public double Rotation { get; set; }

        public override string Name => "RelRotateTo";

        protected override Task BeginAnimation(VisualElement target)
            => target.RelRotateTo(Rotation, EffectiveDuration, Easing.ToFormsEasing());
    }
}
