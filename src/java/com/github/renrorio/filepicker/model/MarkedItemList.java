package com.github.renrorio.filepicker.model;

import java.util.LinkedHashMap;

/** The entries marked in the picker, keyed by their location, in the order they were marked. */
public class MarkedItemList {
    private static final LinkedHashMap<String, FileListItem> markedItems = new LinkedHashMap<>();

    public static void addSelectedItem(FileListItem item) {
        markedItems.put(item.getLocation(), item);
    }

    public static void removeSelectedItem(String key) {
        markedItems.remove(key);
    }

    public static boolean hasItem(String key) {
        return markedItems.containsKey(key);
    }

    public static void clearSelectionList() {
        markedItems.clear();
    }

    public static void addSingleFile(FileListItem item) {
        clearSelectionList();
        addSelectedItem(item);
    }

    public static String[] getSelectedPaths() {
        return markedItems.keySet().toArray(new String[0]);
    }

    public static int getFileCount() {
        return markedItems.size();
    }
}
