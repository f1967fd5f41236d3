/*
 * Makes each cell part expandable in a property grid and shows its child properties under the
 * display names given by a wrapping descriptor; the per-part subclasses add nothing and only give
 * each part its own converter type.
 */
using System;
using System.ComponentModel;

namespace JalvoRia.VBReport.Design
{
    /// <summary>
    /// セルの各部分をグリッドで展開し、プロパティを PropertyDisplayName の名称で表示するコンバーターです。
    /// </summary>
    class PropertyDisplayConverter : ExpandableObjectConverter
    {
        public override PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context, object value,
            Attribute[] attributes)
        {
            // Starts empty and adds each base descriptor wrapped, in base order; the wrapper keeps
            // the property Name, so lookups such as "EndColumnIndex" still work while the grid
            // shows Japanese names, and edits made through it reach the object.
            PropertyDescriptorCollection col = new PropertyDescriptorCollection(
                new PropertyDescriptor[0]);
            foreach (PropertyDescriptor prop in base.GetProperties(context, value, attributes))
            {
                col.Add(new PropertyDisplayPropertyDescriptor(prop));
            }
            return col;
        }
    }

    /// <summary>罫線のコンバーター</summary>
    class BorderInfoConverter : PropertyDisplayConverter { }

    /// <summary>箱型罫線のコンバーター</summary>
    class BoxInfoConverter : PropertyDisplayConverter { }

    /// <summary>セル位置のコンバーター</summary>
    class CellPositionConverter : PropertyDisplayConverter { }

    /// <summary>セル値のコンバーター</summary>
    class CellValueConverter : PropertyDisplayConverter { }

    /// <summary>フォントのコンバーター</summary>
    class FontInfoConverter : PropertyDisplayConverter { }

    /// <summary>塗りつぶしのコンバーター</summary>
    class PatternInfoConverter : PropertyDisplayConverter { }

    /// <summary>セル繰返しのコンバーター</summary>
    class RepeatInfoConverter : PropertyDisplayConverter { }
}
