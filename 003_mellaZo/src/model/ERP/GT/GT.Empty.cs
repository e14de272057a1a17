using System.Data.Entity;

namespace mellaZo.model.ERP.GT
{
    public partial class GT : DbContext
    {
    }
}
