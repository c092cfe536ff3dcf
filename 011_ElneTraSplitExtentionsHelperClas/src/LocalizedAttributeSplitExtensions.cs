/*
 * A description attribute whose Description is built on each read: the key given to the base
 * attribute and the stored default go to a localization lookup, and the result is wrapped in the
 * stored prefix and postfix.
 */
using System.Resources;
using System.ComponentModel;
using System.Collections.Concurrent;
namespace ElneTra.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        string _defaultValue;
        string _postfix;
        string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;            
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix make Description just the lookup result.
        /// </summary>
        public LocalizedAttributeSplitExtensions (string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "") { }      

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key passed to the base constructor. With prefix "("
                // and postfix ")", a lookup result of "Size" yields "(Size)".
                return _prefix + Ac.Mui.Localization.GetString(this.DescriptionValue, _defaultValue) + _postfix;
            }
        }   
    }    
}
