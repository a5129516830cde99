using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// provides a representation of the different tag filters that can be applied in tag filtering requests
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Nomenclatura de estilos", Justification = "Serialization purpouses")]
    public class TagListFilter : INotifyPropertyChanged
    {
        public static readonly ReadOnlyCollection<string> OperatorRepresentations = Array.AsReadOnly(new string[]
        {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!=",
            ">= && <="
        });

        public static readonly ReadOnlyCollection<string> DatabaseRepresentations = Array.AsReadOnly(new string[]
        {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!=",
            "bt" // between
        });

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tagId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagListFilterOperator filterOperator;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float firstValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float secondValue;

        [SuppressMessage("Style", "IDE0032:Utilizar propriedade automática", Justification = "Used by PropertyChanged.Fody")]
        [SuppressMessage("Style", "IDE0044:Adicionar modificador somente leitura", Justification = "Used by PropertyChanged.Fody")]
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(ID)));
            }
        }

        [SuppressMessage("Style", "IDE0032:Utilizar propriedade automática", Justification = "Used by PropertyChanged.Fody")]
        [SuppressMessage("Style", "IDE0044:Adicionar modificador somente leitura", Justification = "Used by PropertyChanged.Fody")]
        [DataMember(Order = 2)]
        public int TagID
        {
            get => tagId;
            set
            {
                if (tagId == value) return;
                tagId = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(TagID)));
            }
        }

        [SuppressMessage("Style", "IDE0032:Utilizar propriedade automática", Justification = "Used by PropertyChanged.Fody")]
        [SuppressMessage("Style", "IDE0044:Adicionar modificador somente leitura", Justification = "Used by PropertyChanged.Fody")]
        [DataMember(Order = 3)]
        public TagListFilterOperator Operator
        {
            get => filterOperator;
            set
            {
                if (filterOperator == value) return;
                filterOperator = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Operator)));
            }
        }

        [SuppressMessage("Style", "IDE0032:Utilizar propriedade automática", Justification = "Used by PropertyChanged.Fody")]
        [SuppressMessage("Style", "IDE0044:Adicionar modificador somente leitura", Justification = "Used by PropertyChanged.Fody")]
        [DataMember(Order = 4)]
        public float Value
        {
            get => firstValue;
            set
            {
                if (firstValue == value) return;
                firstValue = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        [SuppressMessage("Style", "IDE0032:Utilizar propriedade automática", Justification = "Used by PropertyChanged.Fody")]
        [SuppressMessage("Style", "IDE0044:Adicionar modificador somente leitura", Justification = "Used by PropertyChanged.Fody")]
        [DataMember(Order = 5)]
        public float Value2
        {
            get => secondValue;
            set
            {
                if (secondValue == value) return;
                secondValue = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Value2)));
            }
        }

        public static Expression<Func<double, bool>> AsExpression(TagListFilter filter)
        {
            return filter.Operator switch
            {
                TagListFilterOperator.Equal => value => value == filter.Value,
                TagListFilterOperator.Bigger => value => value > filter.Value,
                TagListFilterOperator.BiggerOrEqual => value => value >= filter.Value,
                TagListFilterOperator.Lower => value => value < filter.Value,
                TagListFilterOperator.LowerOrEqual => value => value <= filter.Value,
                TagListFilterOperator.Different => value => value != filter.Value,
                TagListFilterOperator.Between => value => value >= filter.Value && value <= filter.Value2,
                _ => value => false,
            };
        }

        public static TagListFilterOperator StringToOperator(string text)
        {
            return (TagListFilterOperator)OperatorRepresentations.IndexOf(text.Trim());
        }

        public static string StringRepresentationToDatabaseRepresentation(string @operator)
        {
            return DatabaseRepresentations[OperatorRepresentations.IndexOf(@operator.Trim())];
        }

        public static TagListFilterOperator DatabaseRepresentationToOperator(string text)
        {
            return (TagListFilterOperator)DatabaseRepresentations.IndexOf(text.Trim());
        }

        public static string DatabaseRepresentationToStringRepresentation(string text)
        {
            return OperatorRepresentations[DatabaseRepresentations.IndexOf(text.Trim())];
        }

        [GeneratedCode("PropertyChanged.Fody", "3.2.8.0")]
        [DebuggerNonUserCode]
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
