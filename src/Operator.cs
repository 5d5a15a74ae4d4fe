/*
 * Plain data holder: an operator ID plus two optional name strings.
 */
namespace CyteZo
{
    public class Operator
    {
        public int OperatorID { get; set; }
        public string? DisplayName { get; set; }
        public string? OperatorName { get; set; }

    }
}
