/*
 * Static guard methods that check an argument and hand it back unchanged, so a check can sit
 * inside an assignment. Each failure throws an ABP BusinessException whose code selects the
 * message and whose data carries the parameter name and, where relevant, the value and limits,
 * under keys such as "parameterName" and "maxLength" produced by nameof. The string checks share
 * one order: emptiness first, then maximum length, then minimum length. DebuggerStepThrough makes
 * the debugger step over these methods.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Volo.Abp;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Helpers;

/// <summary>
/// 参数校验帮助类
/// </summary>
[DebuggerStepThrough]
public static class CheckHelper
{
    /// <summary>
    /// 传入的值不应该为Null
    /// </summary>
    public static T NotNull<T>(T value, [NotNull] string parameterName)
    {
        // For a non-nullable value type T this comparison is never true, so such values always
        // pass.
        if (value == null)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNull1")
                .WithData(nameof(parameterName), parameterName);
        }

        return value;
    }

    /// <summary>
    /// 传入的值不应该为Null
    /// </summary>
    public static T NotNull<T>(T value, [NotNull] string parameterName, string message)
    {
        if (value == null)
        {
            // Same null check as the two-argument overload, but with its own error code and an
            // extra "message" data entry holding the caller's text.
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNull2")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(message), message);
}

        return value;
    }

    /// <summary>
    /// 校验字符串不应该为null
    /// 超过最大长度则报错
    /// </summary>
    public static string NotNull(string value, [NotNull] string parameterName, int maxLength = int.MaxValue, int minLength = 0)
    {
        // An empty string passes here unless minLength is above 0.
        if (value == null)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNull1")
                .WithData(nameof(parameterName), parameterName);
        }

        // Longer than maxLength fails; the data keeps only the first min(maxLength, 20)
        // characters, so a 30-character value with maxLength 25 records 20 characters and one of 8
        // with maxLength 5 records 5.
        if (value.Length > maxLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace2")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value.Substring(0, maxLength > 20 ? 20 : maxLength))
                .WithData(nameof(maxLength), maxLength);
}

        // A minLength of 0, the default, turns this check off; with minLength 3 the value "ab"
        // fails and is recorded in full.
        if (minLength > 0 && value.Length < minLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace3")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minLength), minLength);
}

        return value;
    }

    /// <summary>
    /// 校验字符串 不应该为null 或 空格，
    /// </summary>
    public static string NotNullOrWhiteSpace(string value, [NotNull] string parameterName, int maxLength = int.MaxValue, int minLength = 0)
    {
        // Null, empty and all-whitespace strings such as "   " fail here before any length check,
        // so value.Length below is never reached with null.
        if (value.IsNullOrWhiteSpace())
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace1")
                .WithData(nameof(parameterName), parameterName);
        }

        if (value.Length > maxLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace2")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value.Substring(0, maxLength > 20 ? 20 : maxLength))
                .WithData(nameof(maxLength), maxLength);
}

        if (minLength > 0 && value.Length < minLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace3")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minLength), minLength);
}

        // The value is returned as passed, untrimmed.
        return value;
    }

    /// <summary>
    /// 校验字符串不应该为null或空
    /// </summary>
    public static string NotNullOrEmpty(string value, [NotNull] string parameterName, int maxLength = int.MaxValue, int minLength = 0)
    {
        // Only null and "" fail here; "   " passes this test and goes on to the length checks. The
        // error code is the one NotNullOrWhiteSpace uses for a blank value.
        if (value.IsNullOrEmpty())
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace1")
                .WithData(nameof(parameterName), parameterName);
        }

        if (value.Length > maxLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace2")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value.Substring(0, maxLength > 20 ? 20 : maxLength))
                .WithData(nameof(maxLength), maxLength);
}

        if (minLength > 0 && value.Length < minLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace3")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minLength), minLength);
}

        return value;
    }

    /// <summary>
    /// 校验集合不应该为Null或空集合
    /// </summary>
    public static ICollection<T> NotNullOrEmpty<T>(ICollection<T> value, [NotNull] string parameterName)
    {
        // Null and zero-element collections fail; the elements themselves are not inspected.
        if (value.IsNullOrEmpty())
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace1")
                .WithData(nameof(parameterName), parameterName);
}

        return value;
    }

    /// <summary>
    /// 校验type 要可以赋值到baseType
    /// </summary>
    public static Type AssignableTo<TBaseType>(Type type, [NotNull] string parameterName)
    {
        // The generic NotNull runs first, so a null type fails with the null code before
        // IsAssignableTo is called.
        NotNull(type, parameterName);

        if (!type.IsAssignableTo<TBaseType>())
        {
            // The data carries the type's assembly-qualified name and the base type's full name
            // with assembly, so the message can name both exactly.
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.ShouldBeAssignableTo")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(type), type.AssemblyQualifiedName)
                .WithData("baseType", typeof(TBaseType).GetFullNameWithAssemblyName());
}

        return type;
    }

    /// <summary>
    /// Length check that allows null: with minLength 0, null and "" pass and only the maximum is
    /// tested.
    /// </summary>
    public static string Length(string value, [NotNull] string parameterName, int maxLength, int minLength = 0)
    {
        if (minLength > 0)
        {
            // Once minLength is above 0, null or "" fails with the blank-value code rather than
            // the too-short code.
            if (string.IsNullOrEmpty(value))
            {
                throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace1")
                    .WithData(nameof(parameterName), parameterName);
            }

            if (value.Length < minLength)
            {
                throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace3")
                    .WithData(nameof(parameterName), parameterName)
                    .WithData(nameof(value), value)
                    .WithData(nameof(minLength), minLength);
            }
        }

        // The null-conditional makes this comparison false for null, so a null value reaches the
        // return when minLength is 0.
        if (value?.Length > maxLength)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNullOrWhiteSpace2")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value.Substring(0, maxLength > 20 ? 20 : maxLength))
                .WithData(nameof(maxLength), maxLength);
        }

        return value;
    }

    /// <summary>
    /// Each Positive overload rejects 0 with the Positive1 code and negatives with Positive2; for
    /// short, 5 passes while 0 and -3 fail with different codes.
    /// </summary>
    public static short Positive(short value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    public static int Positive(int value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    public static long Positive(long value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    /// <summary>
    /// For float, 0f and -0f both equal default and fail with Positive1; any negative value fails
    /// with Positive2.
    /// </summary>
    public static float Positive(float value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    public static double Positive(double value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    /// <summary>
    /// A decimal such as 0.00 equals default as well, so it fails like 0.
    /// </summary>
    public static decimal Positive(decimal value, [NotNull] string parameterName)
    {
        if (value == default)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive1").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        if (value < 0)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.Positive2").WithData(nameof(parameterName), parameterName).WithData(nameof(value), value);
        }

        return value;
    }

    /// <summary>
    /// Range overloads include both bounds: with minimum 1 and maximum 10, 1 and 10 pass while 0
    /// and 11 fail with the OutOfRange code and all four values in the data.
    /// </summary>
    public static short Range(short value, [NotNull] string parameterName, short minimumValue, short maximumValue = short.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    /// <summary>
    /// Leaving maximumValue out sets it to int.MaxValue, so then only the lower bound can reject a
    /// value.
    /// </summary>
    public static int Range(int value, [NotNull] string parameterName, int minimumValue, int maximumValue = int.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    public static long Range(long value, [NotNull] string parameterName, long minimumValue, long maximumValue = long.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    /// <summary>
    /// For float and double the default maximum is MaxValue, so positive infinity still exceeds it
    /// and fails.
    /// </summary>
    public static float Range(float value, [NotNull] string parameterName, float minimumValue, float maximumValue = float.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    public static double Range(double value, [NotNull] string parameterName, double minimumValue, double maximumValue = double.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    public static decimal Range(decimal value, [NotNull] string parameterName, decimal minimumValue, decimal maximumValue = decimal.MaxValue)
    {
        if (value < minimumValue || value > maximumValue)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.OutOfRange")
                .WithData(nameof(parameterName), parameterName)
                .WithData(nameof(value), value)
                .WithData(nameof(minimumValue), minimumValue)
                .WithData(nameof(maximumValue), maximumValue);
        }

        return value;
    }

    /// <summary>
    /// Unwraps a nullable struct after two checks with separate codes: null fails with the NotNull1
    /// code, and a value equal to default(T), such as 0 or Guid.Empty, fails with NotDefaultOrNull.
    /// </summary>
    public static T NotDefaultOrNull<T>(T? value, [NotNull] string parameterName) where T : struct
    {
        if (value == null)
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotNull1").WithData(nameof(parameterName), parameterName);
        }

        // Equality uses T's Equals, so for a struct with its own Equals that method decides what
        // counts as default.
        if (value.Value.Equals(default(T)))
        {
            throw new BusinessException("TALDAREN.Plugin.MesSuite:CheckHelper.NotDefaultOrNull").WithData(nameof(parameterName), parameterName);
        }

        return value.Value;
    }

}
