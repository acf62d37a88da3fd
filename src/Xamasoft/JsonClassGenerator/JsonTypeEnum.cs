/*
 * Names the kinds of type the JSON class generator distinguishes: primitives, their nullable
 * forms, and object, array and dictionary shapes.
 */
using System.Collections.Generic;

namespace Xamasoft.JsonClassGenerator
{
    public enum JsonTypeEnum
    {
        Anything,
        String,
        Boolean,
        Integer,
        Long,
        Float,
        Date,
        NullableInteger,
        NullableLong,
        NullableFloat,
        NullableBoolean,
        NullableDate,
        Object,
        Array,
        Dictionary,
        NullableSomething,
        NonConstrained,
    }
}
