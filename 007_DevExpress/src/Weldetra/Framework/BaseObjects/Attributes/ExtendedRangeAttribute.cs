/*
 * Attribute that holds a numeric property's minimum, maximum and step as doubles, fixed when the
 * attribute is built and read through getter-only properties.
 */
using System;

namespace Weldetra.Framework.BaseObjects.Attributes
{
    /// <summary>
    /// The range of a numeric property and the step an editor changes it by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExtendedRangeAttribute : Attribute
    {
        private double m_minimum;
        private double m_maximum;
        private double m_increment;

        /// <summary>
        /// The three values are kept exactly as passed, with no check on their order or sign.
        /// </summary>
        public ExtendedRangeAttribute(double p_minimum, double p_maximum, double p_increment)
        {
            m_minimum = p_minimum;
            m_maximum = p_maximum;
            m_increment = p_increment;
        }

        public double Minimum
        {
            get { return m_minimum; }
        }

        public double Maximum
        {
            get { return m_maximum; }
        }

        public double Increment
        {
            get { return m_increment; }
        }
    }
}
