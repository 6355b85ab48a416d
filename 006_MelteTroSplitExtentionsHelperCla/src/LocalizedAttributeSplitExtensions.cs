using Ac.Mui;
using System.ComponentModel;

namespace MelteTro.SplitExtentions.HelperClasses;

/// <summary>
/// Represents a localized description attribute for split extensions.
/// </summary>
public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    /// <summary>
    /// Passed to the lookup as the text to show when the key has no entry.
    /// </summary>
    private string _defaultValue;
    private string _postfix;
    private string _prefix;

    /// <summary>
    /// Initializes a new instance of the <see cref="LocalizedAttributeSplitExtensions"/> class with the specified
    /// parameters.
    /// </summary>
    /// <param name="displayNameKey">The key used to look up the display name.</param>
    /// <param name="defaultValue">The default value to use if the display name key is not found.</param>
    /// <param name="prefix">The prefix to add to the display name.</param>
    /// <param name="postfix">The postfix to add to the display name.</param>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
        : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LocalizedAttributeSplitExtensions"/> class with the specified
    /// display name key and default value.
    /// </summary>
    /// <param name="displayNameKey">The key used to look up the display name.</param>
    /// <param name="defaultValue">The default value to use if the display name key is not found.</param>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
        : this(displayNameKey, defaultValue, "", "")
    { }

    /// <inheritdoc/>
    public override string Description
    {
        get
        {
            // DescriptionValue holds the lookup key given to the base constructor, not display
            // text. The lookup runs on every read, so the label follows the interface language
            // current at that moment. A null prefix or postfix concatenates as empty text.
            return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
