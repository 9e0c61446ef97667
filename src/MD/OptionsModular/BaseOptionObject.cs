using System;
using System.Collections.Generic;
using System.Reflection;

namespace MD.OptionsModular
{
    /// <summary>
    /// An options structure whose options are its public fields (value options, nested options
    /// objects and option lists), each created by the constructor of the derived class. Fields
    /// are never replaced afterwards: copying and loading change the values inside them, so
    /// whoever listens to an option keeps hearing it.
    /// </summary>
    public class BaseOptionObject : IBaseOptionStructure
    {
        private IBaseOptionStructure m_oParent;

        /// <summary>
        /// Creates the object; the derived constructor creates its options.
        /// </summary>
        public BaseOptionObject()
        {
        }

        /// <summary>
        /// The structure holding this object, or null for an outermost object.
        /// </summary>
        public IBaseOptionStructure Parent
        {
            get { return m_oParent; }
            set { m_oParent = value; }
        }

        /// <summary>
        /// Lists the public option fields in declaration order, named by field name. Null fields
        /// are skipped. Each listed option gets this object as its parent.
        /// </summary>
        public IEnumerable<KeyValuePair<string, IBaseOption>> GetOptions()
        {
            List<KeyValuePair<string, IBaseOption>> oOptions = new List<KeyValuePair<string, IBaseOption>>();

            foreach (FieldInfo oField in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(IBaseOption).IsAssignableFrom(oField.FieldType))
                {
                    continue;
                }

                IBaseOption oOption = (IBaseOption)oField.GetValue(this);
                if (oOption == null)
                {
                    continue;
                }

                oOption.Parent = this;
                oOptions.Add(new KeyValuePair<string, IBaseOption>(oField.Name, oOption));
            }

            return oOptions;
        }

        /// <summary>
        /// Makes this object the parent of its options, and every nested structure the parent of
        /// its own, all the way down. Constructors call it once their options exist, so that an
        /// option can reach its siblings before anything else walks the structure.
        /// </summary>
        protected void AdoptOptions()
        {
            AdoptAll(this);
        }

        /// <summary>
        /// Makes every structure under TheStructure, and TheStructure itself, the parent of its
        /// options.
        /// </summary>
        internal static void AdoptAll(IBaseOptionStructure TheStructure)
        {
            foreach (KeyValuePair<string, IBaseOption> oMember in TheStructure.GetOptions())
            {
                if (oMember.Value is IBaseOptionStructure oStructure)
                {
                    AdoptAll(oStructure);
                }
            }
        }

        /// <summary>
        /// Copies every option value of TheSource, which must be of this object's own type, into
        /// this object: nested objects are copied the same way and lists get new items, so the two
        /// objects share nothing afterwards. ValueChanged is raised for each value that changes.
        /// </summary>
        public void Copy(BaseOptionObject TheSource)
        {
            if (TheSource == null)
            {
                throw new ArgumentNullException(nameof(TheSource));
            }

            if (TheSource.GetType() != GetType())
            {
                throw new ArgumentException("Options of type " + TheSource.GetType().Name + " cannot be copied into options of type " + GetType().Name + ".", nameof(TheSource));
            }

            foreach (FieldInfo oField in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(IBaseOption).IsAssignableFrom(oField.FieldType))
                {
                    continue;
                }

                IBaseOption oTarget = (IBaseOption)oField.GetValue(this);
                IBaseOption oSource = (IBaseOption)oField.GetValue(TheSource);
                if (oTarget == null || oSource == null)
                {
                    continue;
                }

                oTarget.Parent = this;
                CopyOption(oTarget, oSource);
            }
        }

        /// <summary>
        /// Copies one option of any kind into another of the same kind.
        /// </summary>
        internal static void CopyOption(IBaseOption TheTarget, IBaseOption TheSource)
        {
            if (TheTarget is IBaseOptionValue oTargetValue)
            {
                oTargetValue.ValueObject = ((IBaseOptionValue)TheSource).ValueObject;
            }
            else if (TheTarget is IBaseOptionList oTargetList)
            {
                oTargetList.Clear();
                foreach (KeyValuePair<string, IBaseOption> oSourceItem in ((IBaseOptionList)TheSource).GetOptions())
                {
                    CopyOption(oTargetList.AddNew(), oSourceItem.Value);
                }
            }
            else if (TheTarget is BaseOptionObject oTargetObject)
            {
                oTargetObject.Copy((BaseOptionObject)TheSource);
            }
        }
    }
}
