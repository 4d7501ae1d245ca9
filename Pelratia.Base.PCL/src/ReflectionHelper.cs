/*
 * Reads a property value by name from any object through runtime reflection, following dotted
 * paths and a single numeric index, and converts the result to the requested type through
 * DataField.GetValue. A null result or any failure along the way gives the fallback value.
 * Failures are logged with the instance, target type, name and fallback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Pelratia.Base.DataAccess;

namespace Pelratia.Base
{
    public static class ReflectionHelper
    {
        public static T GetPropertyValue<T>(this object instance, string propertyName)
        {
            return GetPropertyValue<T>(instance, propertyName, default(T));
        }

        public static T GetPropertyValue<T>(this object instance, string propertyName, T fallbackValue)
        {
            object objValue = null;
            try
            {
                // Check for a dot in the string 
                // (if its there, we have to break down the input propertyName string 
                // - pass it on to a sub-class.
                
                if (propertyName.Contains("."))
                {

                    // Splitting at the last dot resolves the prefix recursively.
                    // Order.Customer.Name first reads Order.Customer, which itself splits into
                    // Order then Customer, and finally reads Name. If an intermediate value is
                    // null, the inner call fails, logs and returns null, so the outer result falls
                    // back.
                    string obj = propertyName.Substring(0, propertyName.LastIndexOf('.'));
                    string prop = propertyName.Substring(propertyName.LastIndexOf('.') + 1);
                    objValue = instance.GetPropertyValue<object>(obj).GetPropertyValue<object>(prop);
                }
                else
                {
                    if (propertyName.Contains("["))
                    {
                        //input method is a collection
                        //split the collection name from the index
                        int collectionSplitIndex = propertyName.IndexOf("[");
                        string collectionProperty = propertyName.Substring(0, collectionSplitIndex);
                        string indexer = propertyName.Substring(collectionSplitIndex);
                        int indexerClosingIndex = indexer.IndexOf("]");
                        // For Items[2] the collection name is Items, the indexer text is [2], and
                        // the digits between the brackets give 2. Anything after the closing
                        // bracket is ignored.
                        int index = Convert.ToInt32(indexer.Substring(1, indexerClosingIndex -1 ));

                        objValue = instance.GetType().GetRuntimeProperty(collectionProperty).GetValue(instance,null);

                        if (objValue != null && objValue is IEnumerable)
                        {
                            int i = 0;
                            // Items are counted from zero up to the requested position. Only
                            // IEnumerable is needed, so lists, arrays and other sequences all
                            // work.
                            foreach(var v in (objValue as IEnumerable))
                            {
                                if (i == index)
                                {
                                    objValue = v;
                                    break;
                                }
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // This is a standard property from this instance, so using reflection get the property to return
                        
                        PropertyInfo prop = instance.GetType().GetRuntimeProperty(propertyName);

                        // A name that is not a public property gives a null PropertyInfo, so
                        // GetValue throws and the catch returns the fallback.
                        objValue = prop.GetValue(instance);
                    }
                }
                if (objValue == null)
                {
                    return fallbackValue;
                }
                else
                {
                    return DataField.GetValue<T>(objValue);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex, new object[] { instance, typeof(T), propertyName, fallbackValue });

                return fallbackValue;
            }
        }
    }
}
