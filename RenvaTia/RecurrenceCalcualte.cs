/*
 * Declares an empty class with no members, fields or state.
 */
using KotlinModels;

namespace RenvaTia
{
    public class RecurrenceCalcualte
    {
    }
}
