using SQLite;

namespace TickTickModels
{
    /// <summary>
    /// Base of every stored model; sqlite-net updates and deletes a row by this primary key.
    /// </summary>
    public class BaseModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
