/*
 * A marker interface: it declares no members for implementers to supply.
 */
namespace Core.Messages;

public interface IMessage;
