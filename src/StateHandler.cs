// handles a protocol state
delegate void StateHandler();
