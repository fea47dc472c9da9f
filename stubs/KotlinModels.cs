// Stand-in for the KotlinModels library, the shared logic's model types, which no registry serves.
// The RenvaTia registries use these only as types in their handler signatures and call no member of
// them, so each is an empty class.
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
