/*
 * One session of the user; IsCurrent marks the session whose token asked.
 */
namespace Core.Contracts;

public sealed class AuthSessionSummary
{
    public string SessionUid { get; set; } = string.Empty;
    public bool IsCurrent { get; set; }
}
