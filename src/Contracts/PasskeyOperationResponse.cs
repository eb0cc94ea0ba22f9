/*
 * Reports whether a passkey change succeeded; it is false unless set.
 */
namespace Core.Contracts;

public sealed class PasskeyOperationResponse
{
    public bool Succeeded { get; set; }
}
