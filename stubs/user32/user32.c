/* Stand-in for the one Windows user32 call the coordinator's form client makes before it asks
   the coordinator to show a form. X has no foreground lock to lift, so the grant succeeds. */
int AllowSetForegroundWindow(int iPID)
{
	(void)iPID;
	return 1;
}
