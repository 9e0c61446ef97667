using System;
using System.Collections.Generic;

namespace MD.OptionsModular
{
    /// <summary>
    /// One option value of type T with the default it starts from. ValueChanged is raised only
    /// when a new value really differs from the current one.
    /// </summary>
    public class BaseOptionValue<T> : IBaseOptionValue, IBaseOptionHasDefault
    {
        /// <summary>
        /// Raised after the value changed; NewValue is the value now held.
        /// </summary>
        public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);

        /// <summary>
        /// Raised once for each real change of Value.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        private T m_Value;
        private readonly T m_DefaultValue;
        private IBaseOptionStructure m_oParent;

        /// <summary>
        /// Creates the option holding its default value.
        /// </summary>
        protected BaseOptionValue(T TheDefaultValue)
        {
            m_DefaultValue = TheDefaultValue;
            m_Value = TheDefaultValue;
        }

        /// <summary>
        /// The value. Setting a value equal to the current one does nothing.
        /// </summary>
        public T Value
        {
            get { return m_Value; }

            set
            {
                if (EqualityComparer<T>.Default.Equals(m_Value, value))
                {
                    return;
                }

                m_Value = value;

                ValueChanged?.Invoke(this, value);
            }
        }

        /// <summary>
        /// The value a new option starts with and ResetToDefault goes back to.
        /// </summary>
        public T DefaultValue
        {
            get { return m_DefaultValue; }
        }

        /// <summary>
        /// Sets Value back to DefaultValue (raising ValueChanged if that is a change).
        /// </summary>
        public void ResetToDefault()
        {
            Value = m_DefaultValue;
        }

        /// <summary>
        /// The structure holding this option.
        /// </summary>
        public IBaseOptionStructure Parent
        {
            get { return m_oParent; }
            set { m_oParent = value; }
        }

        Type IBaseOptionValue.ValueType
        {
            get { return typeof(T); }
        }

        object IBaseOptionValue.ValueObject
        {
            get { return m_Value; }
            set { Value = (T)value; }
        }
    }
}
