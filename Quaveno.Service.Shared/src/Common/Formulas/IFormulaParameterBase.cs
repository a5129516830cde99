/*
 * Formula parameter contract with an int ID, an optional tag link, a name, and minimum, maximum
 * and reference values. It also implements IUniqueIdentifier and IAssignable over its own type.
 */
using Quaveno.Service.Shared.Common.Attachments;
using Ralronix.Domain.Interface;
using NotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;

namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IFormulaParameterBase: IEntity<int>, IUniqueIdentifier, IAssignable<IFormulaParameterBase>
    {
        /// <summary>
        /// Nullable, so a parameter may have no tag.
        /// </summary>
        int? TagID { get; set; }

        string Name { get; set; }

        double Maximum { get; set; }

        double Minimum { get; set; }

        double Reference { get; set; }
    }
}
