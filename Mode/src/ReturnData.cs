/*
 * Generic result shape: a numeric code, message text and an untyped data payload.
 */
namespace Mode
{
    public class ReturnData
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
    }
}
