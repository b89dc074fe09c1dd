package com.github.renrorio.filepicker.model;

import java.util.LinkedHashMap;

/** The entries marked in the picker, keyed by their location, in the order they were marked. */
public class MarkedItemList {
    private static final LinkedHashMap<String, FileListItem> ourInstance = new LinkedHashMap<>();

    public static void addSelectedItem(FileListItem item) {
        ourInstance.put(item.getLocation(), item);
    }

    public static void removeSelectedItem(String key) {
        ourInstance.remove(key);
    }

    public static boolean hasItem(String key) {
        return ourInstance.containsKey(key);
    }

    public static void clearSelectionList() {
        ourInstance.clear();
    }

    public static void addSingleFile(FileListItem item) {
        clearSelectionList();
        addSelectedItem(item);
    }

    public static String[] getSelectedPaths() {
        return ourInstance.keySet().toArray(new String[0]);
    }

    public static int getFileCount() {
        return ourInstance.size();
    }
}
