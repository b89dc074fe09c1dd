package com.github.renrorio.filepicker.model;

/** One entry of the picker's file list. Sorts as the list shows it: directories first, then by name, ignoring case. */
public class FileListItem implements Comparable<FileListItem> {
    private String filename, location;
    private boolean directory, marked;
    private long time;

    public String getFilename() { return filename; }
    public void setFilename(String filename) { this.filename = filename; }
    public String getLocation() { return location; }
    public void setLocation(String location) { this.location = location; }
    public boolean isDirectory() { return directory; }
    public void setDirectory(boolean directory) { this.directory = directory; }
    public boolean isMarked() { return marked; }
    public void setMarked(boolean marked) { this.marked = marked; }
    public long getTime() { return time; }
    public void setTime(long time) { this.time = time; }

    @Override
    public int compareTo(FileListItem other) {
        if (directory != other.directory)
            return directory ? -1 : 1;
        return filename.compareToIgnoreCase(other.filename);
    }
}
