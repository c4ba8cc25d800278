using System;

namespace TorveLin.Shapes.IO
{
   /// <summary>
   /// Provides data for geographic type resolution events.
   /// </summary>
   public class GeographicTypeEventArgs : EventArgs
   {
      #region Private Fields
      private string _ElementName;

      private Type _Result;
      #endregion

      #region Public Constructors
      /// <summary>
      /// Initializes a new instance of the GeographicTypeEventArgs class.
      /// </summary>
      /// <param name="elementName">The name of the GML element being evaluated.</param>
      public GeographicTypeEventArgs(string elementName)
      {
         _ElementName = elementName;
      }
      #endregion

      #region Public Properties
      /// <summary>
      /// Gets the name of the GML element being evaluated.
      /// </summary>
      public string ElementName
      {
         get
         {
            return _ElementName;
         }
      }
      
      /// <summary>
      /// Gets or sets the type that is the result of the event.
      /// </summary>
      public Type Result
      {
         get
         {
            return _Result;
         }
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException("Result", "The result of a GeographicTypeEventArgs object cannot be set to null.  If the element is not recognized, leave the value alone in case other subscribers have already resolved the type.");
            }

            _Result = value;
         }
      }
      #endregion
   }
}
