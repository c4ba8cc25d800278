/*
 * Carries an element name to event subscribers, who can resolve it to a .NET Type by setting
 * Result. The name is fixed at construction, and Result rejects null so one subscriber cannot
 * erase another's answer.
 */
using System;

namespace TorveLin.Shapes.IO
{
    public class GeographicTypeEventArgs : EventArgs
    {

        private string _ElementName;
        /// <summary>
        /// Stays null until some subscriber resolves the element name.
        /// </summary>
        private Type _Result;

        public GeographicTypeEventArgs(string elementName)
        {
            _ElementName = elementName;
        }

        public string ElementName
        {
            get { return _ElementName; }
        }

        public Type Result
        {
            get { return _Result; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("Result", "The result of a GeographicTypeEventArgs object cannot be set to null.  If the element is not recognized, leave the value alone in case other subscribers have already resolved the type.");
                _Result = value;
            }
        }


    }
}
