/*
 * Holds four string values (FinalActionCode, Value1, Operator and Value2) and reports changes to
 * them through INotifyPropertyChanged. Each setter stores the new value in its backing field first
 * and then calls RaisePropertyChanged with the property's name, so a handler that reads the
 * property sees the new value.
 */
using System.ComponentModel;
using System;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class FinalActionOperationVO : INotifyPropertyChanged
    {
        #region Private Fields
        private String FinalActionCodeField;
        private String Value1Field;
        private String OperatorField;
        private String Value2Field;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts every field at String.Empty rather than null, so each getter returns a non-null
        /// string until a caller assigns null.
        /// </summary>
        public FinalActionOperationVO()
        {
            FinalActionCodeField = String.Empty;
            Value1Field = String.Empty;
            OperatorField = String.Empty;
            Value2Field = String.Empty;
        }
        #endregion

        #region Public Properties
        public String FinalActionCode
        {
            get
            {
                return FinalActionCodeField;
            }
            set
            {
                // ReferenceEquals compares instances, not text. A distinct string with the same
                // characters, such as one built at runtime, still raises the event, while
                // assigning the same instance, or null over null, does not.
                if (!Object.ReferenceEquals(FinalActionCodeField, value))
                {
                    FinalActionCodeField = value;
                    // The literal must match the property name, because listeners receive it as
                    // PropertyChangedEventArgs.PropertyName.
                    RaisePropertyChanged("FinalActionCode");
                }
            }
        }

        public String Value1
        {
            get
            {
                return Value1Field;
            }
            set
            {
                if (!Object.ReferenceEquals(Value1Field, value))
                {
                    Value1Field = value;
                    RaisePropertyChanged("Value1");
                }
            }
        }

        public String Operator
        {
            get
            {
                return OperatorField;
            }
            set
            {
                if (!Object.ReferenceEquals(OperatorField, value))
                {
                    OperatorField = value;
                    RaisePropertyChanged("Operator");
                }
            }
        }

        public String Value2
        {
            get
            {
                return Value2Field;
            }
            set
            {
                if (!Object.ReferenceEquals(Value2Field, value))
                {
                    Value2Field = value;
                    RaisePropertyChanged("Value2");
                }
            }
        }
        #endregion

        #region Public Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Protected Methods
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the check and the call cannot make the invocation hit null.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
