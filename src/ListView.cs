// the lobby's list of rows
public class ListView {
	// a row: its columns and its id
	public interface Entry {
		string[] getColumns();
		string getId();
	}
}
