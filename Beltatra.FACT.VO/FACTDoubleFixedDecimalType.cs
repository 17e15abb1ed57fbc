/*
 * Wraps a double so XML serialization writes it as element text with a fixed number of decimals in
 * the invariant culture. The abstract base holds the number, and the two-, four- and six-decimal
 * subclasses differ only in the format used by their Value property. Implicit conversions to and
 * from double let callers treat the wrappers as plain numbers. Rounding happens only when the text
 * is produced: the stored double keeps its full precision, and setting Value parses the text back
 * without rounding.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace Beltatra.FACT.VO
{
    public abstract class DoubleFixedDecimalType
    {
        #region Variables

        /// <summary>
        /// Raw number shared by all subclasses; only the Value getter rounds it, so arithmetic
        /// through the implicit conversions sees the unrounded value.
        /// </summary>
        protected double value;

        #endregion

        #region Propiedades

        [XmlText]
        public abstract String Value
        {
            get;
            set;
        }

        #endregion
        
        #region Constructor

        /// <summary>
        /// Starts at 0.0, which the two-decimal subclass writes as "0.00".
        /// </summary>
        public DoubleFixedDecimalType()
        {
            value = 0.0;
        }

        public DoubleFixedDecimalType(double value)
        {
            this.value = value;
        }

        #endregion
       
    }

    public class DoubleTwoDecimalType : DoubleFixedDecimalType
    {
        #region Constructor

        public DoubleTwoDecimalType()
            : base()
        {
        }

        public DoubleTwoDecimalType(double value)
            : base(value)
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// Reads the protected field directly, so a null wrapper throws NullReferenceException here
        /// instead of converting to zero.
        /// </summary>
        public static implicit operator double(DoubleTwoDecimalType o)
        {
            return o.value;
        }

        /// <summary>
        /// Every conversion from double builds a new instance, so assigning a number never changes
        /// a wrapper that other code still holds.
        /// </summary>
        public static implicit operator DoubleTwoDecimalType(double value)
        {
            return new DoubleTwoDecimalType(value);
        }

        #endregion

        #region Propiedades

        [XmlText]
        public override String Value
        {
            // Fixed two-decimal text with a dot separator whatever the thread culture, e.g.
            // 3.14159 gives "3.14" and 5 gives "5.00".
            get
            {
                return value.ToString("0.00", CultureInfo.InvariantCulture);
            }
            // Parses with the invariant culture, so "1,5" is not read as one and a half; a null
            // string yields 0 and malformed text throws FormatException.
            set
            {
                this.value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }

    public class DoubleFourDecimalType : DoubleFixedDecimalType
    {
        #region Constructor

        public DoubleFourDecimalType()
            : base()
        {
        }

        public DoubleFourDecimalType(double value)
            : base(value)
        {
        }

        #endregion
        #region Operators

        public static implicit operator double(DoubleFourDecimalType o)
        {
            return o.value;
        }

        public static implicit operator DoubleFourDecimalType(double value)
        {
            return new DoubleFourDecimalType(value);
        }

        #endregion

        #region Propiedades

        [XmlText]
        public override String Value
        {
            // Same as the two-decimal type but with four places, e.g. 3.14159 gives "3.1416".
            get
            {
                return value.ToString("0.0000", CultureInfo.InvariantCulture);
            }
            set
            {
                this.value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }

    public class DoubleSixDecimalType : DoubleFixedDecimalType
    {
        #region Constructor

        public DoubleSixDecimalType()
            : base()
        {
        }

        public DoubleSixDecimalType(double value)
            : base(value)
        {
        }

        #endregion
        #region Operators

        public static implicit operator double(DoubleSixDecimalType o)
        {
            return o.value;
        }

        public static implicit operator DoubleSixDecimalType(double value)
        {
            return new DoubleSixDecimalType(value);
        }

        #endregion

        #region Propiedades

        [XmlText]
        public override String Value
        {
            get
            {
                // Six places, padding with zeros, e.g. 3.14159 gives "3.141590".
                return value.ToString("0.000000", CultureInfo.InvariantCulture);
            }
            set
            {
                this.value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }
}
