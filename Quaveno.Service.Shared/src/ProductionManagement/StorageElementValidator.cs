/*
 * Adds cross-field checks between Value, HardMinimum and HardMaximum of a StorageElementDTO after
 * base validation, rebuilding both limit errors whenever any of the three is validated. Unlike the
 * producing-element checks, there is no Value-above-zero guard. Both limits are dereferenced
 * directly, so HardMinimum and HardMaximum must be non-null.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    internal class StorageElementValidator : Validator<StorageElementDTO>
    {
        internal override void ValidateProperty(StorageElementDTO obj, string propertyName)
        {
            base.ValidateProperty(obj, propertyName);

            switch (propertyName)
            {
                case nameof(StorageElementDTO.Value):
                case nameof(StorageElementDTO.HardMinimum):
                case nameof(StorageElementDTO.HardMaximum):

                    obj.RemoveErrors(nameof(StorageElementDTO.HardMinimum));
                    if (obj.Value < obj.HardMinimum.Value)
                    {
                        obj.AddErrors(nameof(StorageElementDTO.HardMinimum), @"Value cannot be less than Minimum");
                    }

                    obj.RemoveErrors(nameof(StorageElementDTO.HardMaximum));
                    if (obj.Value > obj.HardMaximum.Value || obj.HardMinimum.Value > obj.HardMaximum.Value)
                    {
                        // Only one Maximum message is added, and a Value above the maximum takes
                        // precedence. For example, Value 50 with HardMinimum 60 and HardMaximum 40
                        // reports only the Value message here, plus the Minimum error above.
                        if (obj.Value > obj.HardMaximum.Value)
                        {
                            obj.AddErrors(nameof(StorageElementDTO.HardMaximum), @"Value cannot be greater than Maximum");
                        }
                        else if (obj.HardMinimum.Value > obj.HardMaximum.Value)
                        {
                            obj.AddErrors(nameof(StorageElementDTO.HardMaximum), @"Minimum cannot be greater than Maximum");
                        }
                    }

                    break;
            }
        }
    }
}
