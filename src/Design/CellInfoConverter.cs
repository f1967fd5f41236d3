/*
 * Controls which CellInfo properties a property grid lists and the names it shows for them.
 * GetProperties takes the reflected properties that pass the grid's attribute filter and keeps or
 * drops each one by its Category attribute, according to the instance's InfoKind. Each kept
 * property is wrapped in PropertyDisplayPropertyDescriptor, which takes its label from
 * PropertyDisplayNameAttribute, falls back to the usual name, and forwards every other member to
 * the wrapped descriptor.
 */
using System;
using System.ComponentModel;

namespace JalvoRia.VBReport.Design
{
    class CellInfoConverter : TypeConverter
    {
        public override PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context, object value,
            Attribute[] attributes)
        {
            // Passing true ignores any custom type descriptor on the instance, so the list comes
            // from the declared properties, filtered by the attributes the grid asks for, such as
            // Browsable.
            PropertyDescriptorCollection allProperties = TypeDescriptor.GetProperties(
                value, attributes, true);

            PropertyDescriptorCollection visibleProperties = new PropertyDescriptorCollection(
                new PropertyDescriptor[0]);

            foreach (PropertyDescriptor prop in allProperties)
            {
                // A property stays visible unless a CategoryAttribute on it hits one of the rules
                // below, so a property with no category attribute is never hidden.
                bool visible = true;
                int infokind = (value as CellInfo).InfoKind;
                switch (infokind)
                {
                    // Kinds -1, 0 and 1 keep only 名前, plus シート for kind 1. For example, with kind
                    // 1 a 名前 or シート property stays while a セル or 罫線 property is dropped; with kind
                    // 0 a シート property is dropped too.
                    case -1:
                    case 0:
                    case 1:
                        foreach (Attribute attr in prop.Attributes)
                        {
                            if (attr.GetType() == typeof(CategoryAttribute))
                            {
                                string categoryName = ((CategoryAttribute)attr).Category;
                                if (categoryName == "シート" && infokind == 1)
                                {
                                    // continue moves on to the property's next attribute, not to
                                    // the next property, so visible stays true for this category.
                                    continue;
                                }
                                else if (categoryName == "名前")
                                {
                                    continue;
                                }
                                else
                                {
                                    visible = false;
                                    break;
                                }
                            }
                        }
                        break;
                    // Kind 2 hides シート, and also hides セル繰返し while CellPosition.RangeCell is
                    // false, so repeat settings appear only for a range.
                    case 2:
                        foreach (Attribute attr in prop.Attributes)
                        {
                            if (attr.GetType() == typeof(CategoryAttribute))
                            {
                                string categoryName = ((CategoryAttribute)attr).Category;
                                if (categoryName == "セル繰返し" &&
                                    !(value as CellInfo).CellPosition.RangeCell)
                                {
                                    visible = false;
                                    break;
                                } else if (categoryName == "シート")
                                {
                                    visible = false;
                                    break;
                                }
                            }
                        }
                        break;
                    case 3:
                    case 4:
                        foreach (Attribute attr in prop.Attributes)
                        {
                            if (attr.GetType() == typeof(CategoryAttribute))
                            {
                                string categoryName = ((CategoryAttribute)attr).Category;
                                if (categoryName == "シート")
                                {
                                    visible = false;
                                    break;
                                }
                                else if (categoryName != "名前" &&
                                         categoryName != "セル")
                                {
                                    visible = false;
                                    break;
                                }
                            }
                        }
                        break;
                }

                // InfoKind values outside -1 to 4 match no case, so every such property arrives
                // here still visible.
                if (visible)
                {
                    visibleProperties.Add(new PropertyDisplayPropertyDescriptor(prop));
                }

            }
            return visibleProperties;
        }

        /// <summary>
        /// Returning true tells the grid to call GetProperties, so a CellInfo shown as a property
        /// value can be expanded into the members listed above.
        /// </summary>
        public override bool GetPropertiesSupported(
            ITypeDescriptorContext context)
        {
            return true;
        }
    }

    /// <summary>
    /// 指定したプロパティの表示名称を設定する属性を表します。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class PropertyDisplayNameAttribute : System.Attribute
    {
        private string myPropertyDisplayName;

        public PropertyDisplayNameAttribute(string name)
        {
            myPropertyDisplayName = name;
        }

        public string PropertyDisplayName
        {
            get { return myPropertyDisplayName; }
        }
    }

    /// <summary>
    /// PropertyDisplayName 属性の名称をグリッドに表示するプロパティ記述子です。
    /// </summary>
    class PropertyDisplayPropertyDescriptor : PropertyDescriptor
    {
        private PropertyDescriptor basePropertyDescriptor;

        /// <summary>
        /// The base constructor copies the name and attributes from pd, and the reference is also
        /// kept so every override can forward to it.
        /// </summary>
        public PropertyDisplayPropertyDescriptor(PropertyDescriptor pd)
            : base(pd)
        {
            basePropertyDescriptor = pd;
        }

        public override string DisplayName
        {
            get
            {
                // The lookup by type returns null when the property has no PropertyDisplayName
                // attribute, and the usual display name is used instead. For example, WrapText is
                // shown as 折り返して全体を表示.
                PropertyDisplayNameAttribute attr = (PropertyDisplayNameAttribute)
                    basePropertyDescriptor.Attributes[typeof(PropertyDisplayNameAttribute)];
                return attr != null ? attr.PropertyDisplayName : basePropertyDescriptor.DisplayName;
            }
        }

        public override TypeConverter Converter
        {
            get { return basePropertyDescriptor.Converter; }
        }

        public override Type ComponentType
        {
            get { return basePropertyDescriptor.ComponentType; }
        }

        public override Type PropertyType
        {
            get { return basePropertyDescriptor.PropertyType; }
        }

        public override bool IsReadOnly
        {
            get { return basePropertyDescriptor.IsReadOnly; }
        }

        public override bool CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override object GetValue(object component)
        {
            return basePropertyDescriptor.GetValue(component);
        }

        public override void ResetValue(object component)
        {
            basePropertyDescriptor.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            basePropertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return basePropertyDescriptor.ShouldSerializeValue(component);
        }
    }
}
