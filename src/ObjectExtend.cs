using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using System.Xml.XPath;
using Newtonsoft.Json;

public static class ObjectExtend
{
    /// <summary>
    /// 类型转换，如果发生错误，则返回类型的 default 值
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="self">对象</param>
    /// <returns></returns>
    public static T As<T>(this Object self)
    {
        // Null is never T, so null input returns the default.
        if (self is T)
        {
            return (T)self;
        }
        return default(T);
    }


    /// <summary>
    /// 类型转换，如果发生错误，则返回默认值
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="self">对象</param>
    /// <param name="defaultValue">指定默认值</param>
    /// <returns></returns>
    public static T As<T>(this Object self, T defaultValue)
    {
        if (self is T)
        {
            return (T)self;
        }
        return defaultValue;
    }

    /// <summary>
    /// 判断对象是否属于指定类型
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="self">对象</param>
    /// <returns>布尔值</returns>
    public static Boolean Is<T>(this Object self)
    {
        return self is T;
    }

    /// <summary>
    /// 通过序列化\反序列化方式的深拷贝
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="self">待拷贝的对象</param>
    /// <returns>拷贝的对象</returns>
    public static T JsonClone<T>(this T self)
    {
        // Only what Json.NET serializes is copied, so non-public state is lost.
        string json = JsonConvert.SerializeObject(self);
        return JsonConvert.DeserializeObject<T>(json);
    }

    public static string AsReality(this object self)
    {
        switch (self)
        {
            // Null gives an empty string. Dates use AnyObject.Format, and everything else gives
            // trimmed ToString text.
            case null: return "";
            case DateTime datetime: return AnyObject.Format(datetime); 
            default: return self.ToString().Trim();
        }
    }
}
