/*
 * Lists the outcomes a closure request can report for one item.
 */
namespace Com.Pelvitia.PC.OTP.Common.ServiceContracts
{
    public enum ClosureRequestResults
    {
        Succeded,
        Failed,
        AlreadyInRequestedState,
        IgnoreForRequestCanceling,
        NotRegisteredItem,
    }
}
