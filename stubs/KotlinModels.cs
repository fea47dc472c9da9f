// Stand-in for the KotlinModels library, the shared logic's model types, which no registry serves.
// Part 001 uses these only as types in its handler signatures and calls no member of them, so
// each is an empty class.
namespace KotlinModels
{
    public class TTCalendar
    {
    }

    public class TASK
    {
    }

    public class TaskDeletedUndoModel
    {
    }

    public class TaskDefaultReminderParams
    {
    }

    public class CheckItem
    {
    }
}
