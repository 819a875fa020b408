using System.ComponentModel;
using System.Globalization;

namespace FenlaLin.Domain.Utilities;

/// <summary>
/// Converts a property's value to and from text: enums by name or number, other types through
/// their IConvertible conversion.
/// </summary>
public class ObjectTypeConverter : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        var targetType = context?.PropertyDescriptor?.PropertyType;
        if (value is not string text || targetType == null) return base.ConvertFrom(context, culture, value);
        targetType = Nullable.GetUnderlyingType(targetType) ?? targetType;
        if (targetType.IsEnum) return Enum.Parse(targetType, text, ignoreCase: true);
        return Convert.ChangeType(text, targetType, culture ?? CultureInfo.InvariantCulture);
    }
}
