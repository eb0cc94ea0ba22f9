/*
 * Debug takes a message and optional properties, which may be null.
 */
namespace Core.Logging;

public interface ICoreLogger
{
    void Debug(string message, object? properties = null);
}
