/*
 * Declares placing a call to a named person's number and sending an SMS.
 */
namespace Quaveno.Mobile.Platform
{
    public interface IPhoneService
    {
        void Call(string person, string number);
        void Sms(string number, string message);
    }
}
