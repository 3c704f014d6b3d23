// Stand-in of Microsoft Enterprise Library Validation (the library is not served by a registry):
// only the members 010_LanteNorTower and 020_LanteNor use. Validators are attributes on public
// properties; Validation.Validate checks them and returns the failures.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>One failed rule: the message, the name of the checked property and the checked object.</summary>
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; private set; }
        public object Target { get; private set; }
        public string Key { get; private set; }
        public string Tag { get; private set; }
        public Validator Validator { get; private set; }
    }

    /// <summary>The failures of one validation; empty when every rule holds.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid { get { return results.Count == 0; } }

        public int Count { get { return results.Count; } }

        public void AddResult(ValidationResult result) { results.Add(result); }

        public IEnumerator<ValidationResult> GetEnumerator() { return results.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return results.GetEnumerator(); }
    }

    public static class Validation
    {
        /// <summary>
        /// Checks every validator attribute on the public properties and parameterless methods of T
        /// (inherited and overridden ones included) against the target's values.
        /// </summary>
        public static ValidationResults Validate<T>(T target)
        {
            ValidationResults results = new ValidationResults();
            if (target == null) return results;
            // Only attribute rules on public properties and parameterless methods are checked;
            // unlike the library, this stub reads no rules from configuration and skips public
            // fields, though the attribute usage allows fields.
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0) continue;
                Attribute[] attributes = Attribute.GetCustomAttributes(property, typeof(ValueValidatorAttribute), true);
                if (attributes.Length == 0) continue;
                object value = property.GetValue(target, null);
                foreach (ValueValidatorAttribute attribute in attributes)
                {
                    attribute.CreateValidator().DoValidate(value, target, property.Name, results);
                }
            }
            // parameterless methods are checked on the value they return
            foreach (MethodInfo method in typeof(T).GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.GetParameters().Length > 0 || method.ReturnType == typeof(void) || method.IsSpecialName) continue;
                Attribute[] attributes = Attribute.GetCustomAttributes(method, typeof(ValueValidatorAttribute), true);
                if (attributes.Length == 0) continue;
                object value = method.Invoke(target, null);
                foreach (ValueValidatorAttribute attribute in attributes)
                {
                    attribute.CreateValidator().DoValidate(value, target, method.Name, results);
                }
            }
            return results;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;
    using System.Globalization;

    public enum RangeBoundaryType
    {
        /// <summary>The bound is not checked.</summary>
        Ignore,
        Inclusive,
        Exclusive
    }

    /// <summary>A rule on one value.</summary>
    public abstract class Validator
    {
        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public abstract Validator CreateValidator();
    }

    /// <summary>The value must lie between the bounds, each inclusive, exclusive or ignored.</summary>
    public class RangeValidator : Validator
    {
        public RangeValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType)
        {
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        public IComparable LowerBound { get; private set; }
        public RangeBoundaryType LowerBoundType { get; private set; }
        public IComparable UpperBound { get; private set; }
        public RangeBoundaryType UpperBoundType { get; private set; }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (IsInRange(objectToValidate)) return;
            string message = MessageTemplate ?? string.Format(CultureInfo.CurrentCulture,
                "The value must fall within the range \"{0}\" ({1}) - \"{2}\" ({3}).", LowerBound, LowerBoundType, UpperBound, UpperBoundType);
            validationResults.AddResult(new ValidationResult(message, currentTarget, key, Tag, this));
        }

        private bool IsInRange(object value)
        {
            IComparable comparable = value as IComparable;
            if (comparable == null) return false;
            if (LowerBoundType != RangeBoundaryType.Ignore)
            {
                int c = Compare(comparable, LowerBound);
                if (c < 0 || (c == 0 && LowerBoundType == RangeBoundaryType.Exclusive)) return false;
            }
            if (UpperBoundType != RangeBoundaryType.Ignore)
            {
                int c = Compare(comparable, UpperBound);
                if (c > 0 || (c == 0 && UpperBoundType == RangeBoundaryType.Exclusive)) return false;
            }
            return true;
        }

        private static int Compare(IComparable value, IComparable bound)
        {
            if (value.GetType() != bound.GetType() && value is IConvertible && bound is IConvertible)
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(bound, CultureInfo.InvariantCulture));
            }
            return value.CompareTo(bound);
        }
    }

    public class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound, upperBound;
        private readonly RangeBoundaryType lowerBoundType, upperBoundType;

        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public RangeValidatorAttribute(double lowerBound, RangeBoundaryType lowerBoundType, double upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        public override Validator CreateValidator()
        {
            return new RangeValidator(lowerBound, lowerBoundType, upperBound, upperBoundType)
            {
                MessageTemplate = MessageTemplate,
                Tag = Tag
            };
        }
    }
}
