/*
 * Three plain login counters carried together, with no logic.
 */
namespace GaldaRex.Model
{
    public class LoginInfoModel
    {
        public int LoginCountGaldaRex10 { get; set; }
        public int LoginCountScoreModule { get; set; }
        public int LoginCountWebApi { get; set; }
    }
}
