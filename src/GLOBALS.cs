/*
 * The user's choices, kept across scenes: the category picked on the categories screen and the
 * index of the message picked in its list.
 */
public class GLOBALS
{
	public static int currentCategory;
	public static int currentMsgIndex;
}
