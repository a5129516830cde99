/*
 * Adds cross-field checks between Value, Minimum and Maximum of a ProducingElementDTO after the
 * base per-property validation. Validating any one of the three rebuilds both the Minimum and the
 * Maximum errors.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    internal class ProducingElementValidator : Validator<ProducingElementDTO>
    {
        internal override void ValidateProperty(ProducingElementDTO obj, string propertyName)
        {
            base.ValidateProperty(obj, propertyName);

            switch (propertyName)
            {
                case nameof(ProducingElementDTO.Value):
                case nameof(ProducingElementDTO.Minimum):
                case nameof(ProducingElementDTO.Maximum):

                    obj.RemoveErrors(nameof(ProducingElementDTO.Minimum));
                    // The checks apply only when Value is above 0. A null Minimum makes the lifted
                    // comparison false, so no error is added. For example, Value 5 with Minimum 8
                    // flags Minimum.
                    if (obj.Value > 0 && (obj.Value < obj.Minimum?.Value))
                    {
                        obj.AddErrors(nameof(ProducingElementDTO.Minimum), "Value cannot be less than Minimum");
                    }

                    obj.RemoveErrors(nameof(ProducingElementDTO.Maximum));
                    if (obj.Value > 0 && (obj.Value > obj.Maximum?.Value))
                    {
                        obj.AddErrors(nameof(ProducingElementDTO.Maximum), "Value cannot be greater than Maximum");
                    }
                    else if (obj.Minimum?.Value > obj.Maximum?.Value)
                    {
                        obj.AddErrors(nameof(ProducingElementDTO.Maximum), "Minimum cannot be greater than Maximum");
                    }
                    break;
            }
        }
    }
}
