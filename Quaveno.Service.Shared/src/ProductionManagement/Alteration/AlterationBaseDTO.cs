/*
 * Describes one alteration as a serializable model that implements IAlteration over
 * PmFormulaParameterDto parameters and ExpressionBase expressions. It holds the target elements by
 * Guid and by ID, effects, element type and value, an optional go-to value with its enable flag,
 * and nested rate-change and connection alterations. It also holds an optional formula expression
 * with its parameters, order and evaluation result, plus string sort keys. Each setter skips a
 * value equal to the current one, and otherwise stores it and passes the property name to
 * OnPropertyChanged. ExpressionString and the two unit properties are never serialized.
 */
namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
	using Ralronix.Domain.Common;
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Newtonsoft.Json;
	using Quaveno.Service.Shared.Common;
	using Quaveno.Service.Shared.Common.Formulas;
	using Quaveno.Service.Shared.Core.ProductionManagement.Alteration;
	using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
	using Quaveno.Service.Shared.ProductionManagement.Export.Expression;

	#region Data Contract Declaration

	/// <summary>
	/// No DataMember here has an Order, so elements serialize alphabetically; because the class is
	/// a DataContract, Json.NET also serializes only DataMember members and skips the
	/// IgnoreDataMember ones.
	/// </summary>
	[DataContract]
	public class AlterationBaseDTO : DataValidatingModel, IAlteration<PmFormulaParameterDto, ExpressionBase>
	{
		#region declarations

		#region Fields

		private int id;
		private IList<Guid> alterationElements;
		private IList<int> alterationElementsIds;
		private IList<int> alterationEffects;
		private AlterationElementType elementType;
		private float value;
		private float? goToValueBeforeOutage;
		private bool isGoToValueBeforeOutageEnabled;
		private byte? enumValue;
		private IList<RateChangesAlterationDTO> rateChangeAlterations;
		private IList<ConnectionAlterationDTO> connectionAlterations;
		private ExpressionBase expression;
		private string expressionString;
		private int order;
		/// <summary>
		/// The formulaParameters field backs the ExpressionParameters property, and its
		/// notification uses the property name, not the field name.
		/// </summary>
		private IList<PmFormulaParameterDto> formulaParameters;
		private FormulaExpressionEvaluationResult evaluationResult;
		private string indexKey;
		private string expressionParametersKey;
		private string producingElementsKey;
		private string storageElementsKey;

		#endregion Fields

		#endregion declarations

		#region Properties

		[DataMember]
		public int ID
		{
			get { return this.id; }
			set
			{
				if (this.id == value)
				{
					return;
				}

				this.id = value;
				this.OnPropertyChanged("ID");
			}
		}

		[DataMember]
		public IList<Guid> AlterationElements
		{
			get { return this.alterationElements; }
			set
			{
				// Static Equals falls back to reference identity for List<T>, so assigning a new
				// list with the same items notifies, while adding to or removing from the current
				// list bypasses the setter and notifies nothing.
				if (Equals(this.alterationElements, value))
				{
					return;
				}

				this.alterationElements = value;
				this.OnPropertyChanged("AlterationElements");
			}
		}

		[DataMember]
		public IList<int> AlterationElementsIds
		{
			get { return this.alterationElementsIds; }
			set
			{
				if (Equals(this.alterationElementsIds, value))
				{
					return;
				}

				this.alterationElementsIds = value;
				this.OnPropertyChanged("AlterationElementsIds");
			}
		}

		[DataMember]
		public IList<int> AlterationEffects
		{
			get { return this.alterationEffects; }
			set
			{
				if (Equals(this.alterationEffects, value))
				{
					return;
				}

				this.alterationEffects = value;
				this.OnPropertyChanged("AlterationEffects");
			}
		}

		[DataMember]
		public AlterationElementType ElementType
		{
			get { return this.elementType; }
			set
			{
				// Enum values are compared by their underlying number, so only a different member
				// triggers a notification.
				if (this.elementType == value)
				{
					return;
				}

				this.elementType = value;
				this.OnPropertyChanged("ElementType");
			}
		}

		[DataMember]
		public float Value
		{
			get { return this.value; }
			set
			{
				// The field is itself named value, so this.value is the stored field and bare
				// value is the incoming argument; dropping the this qualifier would compare the
				// argument with itself.
				if (this.value == value)
				{
					return;
				}

				this.value = value;
				this.OnPropertyChanged("Value");
			}
		}

		[DataMember]
		public float? GoToValueBeforeOutage
		{
			get { return this.goToValueBeforeOutage; }
			set
			{
				// The setter does not consult IsGoToValueBeforeOutageEnabled; the value and the
				// flag are stored independently, and a value may be held while the flag is false.
				if (Nullable.Equals(this.goToValueBeforeOutage, value))
				{
					return;
				}

				this.goToValueBeforeOutage = value;
				this.OnPropertyChanged("GoToValueBeforeOutage");
			}
		}

		[DataMember]
		public bool IsGoToValueBeforeOutageEnabled
		{
			get { return this.isGoToValueBeforeOutageEnabled; }
			set
			{
				if (this.isGoToValueBeforeOutageEnabled == value)
				{
					return;
				}

				this.isGoToValueBeforeOutageEnabled = value;
				this.OnPropertyChanged("IsGoToValueBeforeOutageEnabled");
			}
		}

		[DataMember]
		public byte? EnumValue
		{
			get { return this.enumValue; }
			set
			{
				// Nullable.Equals keeps null distinct from 0, so moving EnumValue from null to 0
				// notifies.
				if (Nullable.Equals(this.enumValue, value))
				{
					return;
				}

				this.enumValue = value;
				this.OnPropertyChanged("EnumValue");
			}
		}

		[DataMember]
		public IList<RateChangesAlterationDTO> RateChangeAlterations
		{
			get { return this.rateChangeAlterations; }
			set
			{
				// The nested RateChangesAlterationDTO and ConnectionAlterationDTO lists follow the
				// same rule: only assigning a different list instance notifies.
				if (Equals(this.rateChangeAlterations, value))
				{
					return;
				}

				this.rateChangeAlterations = value;
				this.OnPropertyChanged("RateChangeAlterations");
			}
		}

		[DataMember]
		public IList<ConnectionAlterationDTO> ConnectionAlterations
		{
			get { return this.connectionAlterations; }
			set
			{
				if (Equals(this.connectionAlterations, value))
				{
					return;
				}

				this.connectionAlterations = value;
				this.OnPropertyChanged("ConnectionAlterations");
			}
		}

		/// <summary>
		/// Gets or sets the value that indicates a formula that this alteration is depending on.
		/// </summary>
		[DataMember]
		[JsonConverter(typeof(ExpressionConverter))]
		public ExpressionBase Expression
		{
			// The JsonConverter attribute makes Json.NET read and write this property through
			// ExpressionConverter; DataContractSerializer ignores that attribute and serializes
			// the expression in its own way.
			get { return this.expression; }
			set
			{
				// Equals uses an override on the ExpressionBase instance if it has one, otherwise
				// reference identity, so replacing an expression with a separately built copy may
				// still notify.
				if (Equals(this.expression, value))
				{
					return;
				}

				this.expression = value;
				this.OnPropertyChanged("Expression");
			}
		}

		/// <summary>
		/// Gets or sets the String representation of the formula expression.
		/// </summary>
		[IgnoreDataMember]
		public string ExpressionString
		{
			// ExpressionString is stored only as assigned; nothing in this class derives it from
			// Expression, and being excluded from serialization it is null after deserialization.
			get { return this.expressionString; }
			set
			{
				if (String.Equals(this.expressionString, value, StringComparison.Ordinal))
				{
					return;
				}

				this.expressionString = value;
				this.OnPropertyChanged("ExpressionString");
			}
		}

		/// <summary>
		/// Gets or sets the value that indicates the order of this alteration in a list of dependent alterations for a formula.
		/// </summary>
		[DataMember]
		public int Order
		{
			get { return this.order; }
			set
			{
				if (this.order == value)
				{
					return;
				}

				this.order = value;
				this.OnPropertyChanged("Order");
			}
		}

		/// <summary>
		/// Gets or sets the value that provides the available parameters for the formula expression defined for this alteration.
		/// </summary>
		[DataMember]
		public IList<PmFormulaParameterDto> ExpressionParameters
		{
			get { return this.formulaParameters; }
			set
			{
				if (Equals(this.formulaParameters, value))
				{
					return;
				}

				this.formulaParameters = value;
				this.OnPropertyChanged("ExpressionParameters");
			}
		}

		[DataMember]
		public FormulaExpressionEvaluationResult EvaluationResult
		{
			get { return this.evaluationResult; }
			set
			{
				// As with Expression, whether a replaced evaluation result counts as a change
				// depends on FormulaExpressionEvaluationResult's own Equals.
				if (Equals(this.evaluationResult, value))
				{
					return;
				}

				this.evaluationResult = value;
				this.OnPropertyChanged("EvaluationResult");
			}
		}

		/// <summary>
		/// Gets or sets a key for sorting by Index column.
		/// </summary>
		[DataMember]
		public string IndexKey
		{
			get { return this.indexKey; }
			set
			{
				// Ordinal comparison keeps sort keys that differ only in case, such as "a10" and
				// "A10", distinct, and each such change notifies.
				if (String.Equals(this.indexKey, value, StringComparison.Ordinal))
				{
					return;
				}

				this.indexKey = value;
				this.OnPropertyChanged("IndexKey");
			}
		}

		/// <summary>
		/// Gets or sets a key for sorting by Expression column.
		/// </summary>
		[DataMember]
		public string ExpressionParametersKey
		{
			get { return this.expressionParametersKey; }
			set
			{
				if (String.Equals(this.expressionParametersKey, value, StringComparison.Ordinal))
				{
					return;
				}

				this.expressionParametersKey = value;
				this.OnPropertyChanged("ExpressionParametersKey");
			}
		}

		/// <summary>
		/// Gets or sets a key for sorting by Producing Elements column.
		/// </summary>
		[DataMember]
		public string ProducingElementsKey
		{
			get { return this.producingElementsKey; }
			set
			{
				if (String.Equals(this.producingElementsKey, value, StringComparison.Ordinal))
				{
					return;
				}

				this.producingElementsKey = value;
				this.OnPropertyChanged("ProducingElementsKey");
			}
		}

		/// <summary>
		/// Gets or sets a key for sorting by Storage Elements column.
		/// </summary>
		[DataMember]
		public string StorageElementsKey
		{
			get { return this.storageElementsKey; }
			set
			{
				if (String.Equals(this.storageElementsKey, value, StringComparison.Ordinal))
				{
					return;
				}

				this.storageElementsKey = value;
				this.OnPropertyChanged("StorageElementsKey");
			}
		}


		/// <summary>
		/// Both unit properties always return an empty string, have no backing field, never notify
		/// and are excluded from serialization.
		/// </summary>
		[IgnoreDataMember]
		public string ProducingElementUnit => string.Empty;

		[IgnoreDataMember]
		public string StorageElementUnit => string.Empty;

		#endregion Properties
	}

	#endregion Data Contract Declaration
}
