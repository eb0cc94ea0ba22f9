/*
 * Reports whether a second-factor change took effect; false unless set.
 */
namespace Core.Contracts;

public sealed class AuthMultiFactorOperationResponse
{
    public bool Succeeded { get; set; }
}
