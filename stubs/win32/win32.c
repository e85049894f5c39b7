/*
 * Stand-in for the Windows API, answering from a described desktop.
 *
 * ControlTrapper reads the windows of other programs through user32 and kernel32, which Linux
 * lacks. This file takes their place under Mono: built with -DUSER32 into libuser32.so and with
 * -DKERNEL32 into libkernel32.so, beside the assemblies, where Mono finds "user32.dll" and
 * "kernel32". Each exports only the functions that the project imports. There are no real
 * windows: they are read from the text file named by the environment variable WIN32_DESKTOP
 * (none when it is unset). The "other process" that owns them is this process, so the process
 * memory calls work on this process's memory.
 *
 * The desktop file has one record a line, its fields separated by one TAB; blank lines and
 * lines starting with '#' are skipped. Texts are UTF-8 and run to the end of the line.
 *   window HANDLE PARENT CLASS RECT TEXT
 *       A window. HANDLE and PARENT are numbers in C notation (0x1001); PARENT is 0 for a
 *       top-level window. RECT is "LEFT TOP RIGHT BOTTOM" in screen coordinates, and the client
 *       area is the whole rectangle. Of two windows that overlap, the one listed first is on top.
 *   item DEPTH TEXT
 *       An item of the last window: a list box or combo box item (DEPTH 0), an extended combo
 *       box item (DEPTH is its indent), or a tree view node (DEPTH is its level: the node is a
 *       child of the nearest node above it that is one level up).
 *   selected DEPTH TEXT
 *       As item, and the tree view's selected node.
 *   column TEXT
 *       A column of the last window, a list view; its SysHeader32 child shows the columns.
 *   row TEXT TEXT ...
 *       A row of the last window, a list view: one cell per column.
 *   menu DEPTH TEXT
 *       An item of the last window's menu bar (DEPTH 0), or of the submenu of the nearest item
 *       above it that is one level up. An empty TEXT is a separator.
 * A ComboBox child of a ComboBoxEx32 window shows the items of its parent.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int32_t BOOL;
typedef uint16_t WCHAR;

typedef struct { int32_t x, y; } POINT;
typedef struct { int32_t left, top, right, bottom; } RECT;

#ifdef USER32

typedef struct {
	uint32_t mask; int32_t iItem, iSubItem; uint32_t state, stateMask;
	WCHAR *pszText; int32_t cchTextMax, iImage; intptr_t lParam; int32_t iIndent;
} LVITEMW;
typedef struct {
	uint32_t mask; int32_t cxy; WCHAR *pszText; void *hbm;
	int32_t cchTextMax, fmt; intptr_t lParam; int32_t iImage, iOrder;
} HDITEMW;
typedef struct {
	uint32_t mask; intptr_t hItem; uint32_t state, stateMask;
	WCHAR *pszText; int32_t cchTextMax, iImage, iSelectedImage, cChildren; intptr_t lParam;
} TVITEMW;
typedef struct {
	uint32_t mask; intptr_t iItem; WCHAR *pszText;
	int32_t cchTextMax, iImage, iSelectedImage, iOverlay, iIndent; intptr_t lParam;
} COMBOBOXEXITEMW;

#define WM_GETTEXT				0x000D
#define WM_GETTEXTLENGTH		0x000E
#define CB_GETCOUNT				0x0146
#define CB_GETLBTEXT			0x0148
#define CB_GETLBTEXTLEN			0x0149
#define LB_GETTEXT				0x0189
#define LB_GETTEXTLEN			0x018A
#define LB_GETCOUNT				0x018B
#define CBEM_GETCOMBOCONTROL	0x0406
#define CBEM_GETITEMW			0x040D
#define LVM_GETITEMCOUNT		0x1004
#define LVM_GETHEADER			0x101F
#define LVM_GETITEMTEXTW		0x1073
#define TVM_GETNEXTITEM			0x110A
#define TVM_GETITEMW			0x113E
#define HDM_GETITEMCOUNT		0x1200
#define HDM_GETITEMW			0x120B
#define TVGN_ROOT				0x0000
#define TVGN_NEXT				0x0001
#define TVGN_PARENT				0x0003
#define TVGN_CHILD				0x0004
#define TVGN_CARET				0x0009
#define TVIF_TEXT				0x0001
#define HDI_TEXT				0x0002
#define CBEIF_TEXT				0x0001
#define CBEIF_INDENT			0x0010
#define MF_BYPOSITION			0x0400

/* Menu handles: MENU_BASE + (window index << 16) + (index of the item that opens it) + 1,
 * where the menu bar has no such item. */
#define MENU_BASE				0x40000000

typedef struct { int depth; char *text; } Entry;
typedef struct { Entry *v; int n; } Entries;

typedef struct {
	intptr_t handle, parent;
	char *cls, *text;
	RECT rect;
	Entries items, columns, menu;
	Entries *rows;
	int nrows, selected;
} Window;

static Window *wins;
static int nwins, loaded;
static intptr_t cursor;

static void add(Entries *e, int depth, const char *text)
{
	e->v = realloc(e->v, (e->n + 1) * sizeof(Entry));
	e->v[e->n].depth = depth;
	e->v[e->n++].text = strdup(text);
}

static void load(void)
{
	const char *path = getenv("WIN32_DESKTOP");
	FILE *f;
	char *line = NULL, *field[64];
	size_t cap = 0;
	ssize_t len;

	loaded = 1;
	if (!path || !(f = fopen(path, "r")))
		return;
	while ((len = getline(&line, &cap, f)) > 0) {
		int n = 0;
		char *p = line;
		Window *w = nwins ? &wins[nwins - 1] : NULL;

		while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r'))
			line[--len] = 0;
		if (!*line || *line == '#')
			continue;
		field[n++] = p;
		while (n < 64 && (p = strchr(p, '\t'))) {
			*p++ = 0;
			field[n++] = p;
		}
		if (!strcmp(field[0], "window") && n >= 6) {
			wins = realloc(wins, (nwins + 1) * sizeof(Window));
			w = memset(&wins[nwins++], 0, sizeof(Window));
			w->handle = strtol(field[1], NULL, 0);
			w->parent = strtol(field[2], NULL, 0);
			w->cls = strdup(field[3]);
			sscanf(field[4], "%d %d %d %d", &w->rect.left, &w->rect.top, &w->rect.right, &w->rect.bottom);
			w->text = strdup(field[5]);
			w->selected = -1;
		} else if (!w) {
			continue;
		} else if ((!strcmp(field[0], "item") || !strcmp(field[0], "selected")) && n >= 3) {
			if (*field[0] == 's')
				w->selected = w->items.n;
			add(&w->items, atoi(field[1]), field[2]);
		} else if (!strcmp(field[0], "column") && n >= 2) {
			add(&w->columns, 0, field[1]);
		} else if (!strcmp(field[0], "row")) {
			w->rows = realloc(w->rows, (w->nrows + 1) * sizeof(Entries));
			memset(&w->rows[w->nrows], 0, sizeof(Entries));
			for (int i = 1; i < n; i++)
				add(&w->rows[w->nrows], 0, field[i]);
			w->nrows++;
		} else if (!strcmp(field[0], "menu") && n >= 3) {
			add(&w->menu, atoi(field[1]), field[2]);
		}
	}
	free(line);
	fclose(f);
}

static Window *find(intptr_t handle)
{
	if (!loaded)
		load();
	for (int i = 0; handle && i < nwins; i++)
		if (wins[i].handle == handle)
			return &wins[i];
	return NULL;
}

static Window *child_of(intptr_t parent, const char *cls, int x, int y)
{
	for (int i = 0; i < nwins; i++) {
		Window *w = &wins[i];
		if (w->parent == parent && (!cls || !strcmp(w->cls, cls))
			&& (cls || (x >= w->rect.left && x < w->rect.right && y >= w->rect.top && y < w->rect.bottom)))
			return w;
	}
	return NULL;
}

/* Entry index of the pos-th child of the entry at parent (-1: the top level), or -1. */
static int child_at(const Entries *e, int parent, int pos)
{
	int depth = parent < 0 ? 0 : e->v[parent].depth + 1;
	for (int i = parent + 1; i < e->n && e->v[i].depth >= depth; i++)
		if (e->v[i].depth == depth && pos-- == 0)
			return i;
	return -1;
}

static int count_children(const Entries *e, int parent)
{
	int n = 0;
	while (child_at(e, parent, n) >= 0)
		n++;
	return n;
}

/* UTF-16 length of a UTF-8 text, or its copy into buf of max units, NUL included. */
static int copy16(const char *s, WCHAR *buf, int max)
{
	int n = 0;
	const unsigned char *p = (const unsigned char *)s;
	while (*p) {
		uint32_t c = *p++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		while (more-- && (*p & 0xC0) == 0x80)
			c = (c << 6) | (*p++ & 0x3F);
		int units = c >= 0x10000 ? 2 : 1;
		if (buf && n + units >= max)
			break;
		if (buf && units == 2) {
			buf[n] = 0xD800 | ((c - 0x10000) >> 10);
			buf[n + 1] = 0xDC00 | ((c - 0x10000) & 0x3FF);
		} else if (buf) {
			buf[n] = c;
		}
		n += units;
	}
	if (buf && max > 0)
		buf[n] = 0;
	return n;
}

static Window *menu_of(intptr_t hMenu, int *parent)
{
	intptr_t index = (hMenu - MENU_BASE) >> 16;
	if (!loaded)
		load();
	if (hMenu < MENU_BASE || index >= nwins)
		return NULL;
	*parent = (int)((hMenu - MENU_BASE) & 0xFFFF) - 1;
	Window *w = &wins[index];
	if (*parent >= w->menu.n || child_at(&w->menu, *parent, 0) < 0)
		return NULL;
	return w;
}

static intptr_t menu_handle(Window *w, int parent)
{
	return child_at(&w->menu, parent, 0) < 0 ? 0 : MENU_BASE + ((w - wins) << 16) + parent + 1;
}

/* The items of a list or combo box: a ComboBox inside a ComboBoxEx32 shows its parent's. */
static Entries *items_of(Window *w)
{
	Window *p = find(w->parent);
	return !strcmp(w->cls, "ComboBox") && p && !strcmp(p->cls, "ComboBoxEx32") ? &p->items : &w->items;
}

static intptr_t tree_next(Window *w, intptr_t hItem, uintptr_t flag)
{
	Entries *e = &w->items;
	int i = (int)hItem - 1, j = -1;
	if (flag == TVGN_ROOT)
		j = child_at(e, -1, 0);
	else if (flag == TVGN_CARET)
		j = w->selected;
	else if (i < 0 || i >= e->n)
		return 0;
	else if (flag == TVGN_CHILD)
		j = child_at(e, i, 0);
	else if (flag == TVGN_NEXT) {
		for (j = i + 1; j < e->n && e->v[j].depth > e->v[i].depth; j++)
			;
		if (j >= e->n || e->v[j].depth != e->v[i].depth)
			j = -1;
	} else if (flag == TVGN_PARENT) {
		for (j = i - 1; j >= 0 && e->v[j].depth >= e->v[i].depth; j--)
			;
	}
	return j + 1;
}

intptr_t SendMessageW(intptr_t hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
	Window *w = find(hWnd), *p;
	Entries *e;
	if (!w)
		return 0;
	e = items_of(w);
	if (Msg == WM_GETTEXTLENGTH)
		return copy16(w->text, NULL, 0);
	if (Msg == WM_GETTEXT)
		return copy16(w->text, (WCHAR *)lParam, (int)wParam);
	if (!strcmp(w->cls, "ListBox")) {
		if (Msg == LB_GETCOUNT)
			return e->n;
		if ((Msg == LB_GETTEXTLEN || Msg == LB_GETTEXT) && wParam >= (uintptr_t)e->n)
			return -1;
		if (Msg == LB_GETTEXTLEN)
			return copy16(e->v[wParam].text, NULL, 0);
		if (Msg == LB_GETTEXT)
			return copy16(e->v[wParam].text, (WCHAR *)lParam, 0x7FFFFFFF);
	}
	if (!strcmp(w->cls, "ComboBox") || !strcmp(w->cls, "ComboBoxEx32")) {
		if (Msg == CB_GETCOUNT)
			return e->n;
		if ((Msg == CB_GETLBTEXTLEN || Msg == CB_GETLBTEXT) && wParam >= (uintptr_t)e->n)
			return -1;
		if (Msg == CB_GETLBTEXTLEN)
			return copy16(e->v[wParam].text, NULL, 0);
		if (Msg == CB_GETLBTEXT)
			return copy16(e->v[wParam].text, (WCHAR *)lParam, 0x7FFFFFFF);
	}
	if (!strcmp(w->cls, "ComboBoxEx32")) {
		COMBOBOXEXITEMW *item = (COMBOBOXEXITEMW *)lParam;
		if (Msg == CBEM_GETCOMBOCONTROL)
			return (p = child_of(w->handle, "ComboBox", 0, 0)) ? p->handle : 0;
		if (Msg == CBEM_GETITEMW) {
			if (item->iItem < 0 || item->iItem >= e->n)
				return 0;
			if (item->mask & CBEIF_TEXT)
				copy16(e->v[item->iItem].text, item->pszText, item->cchTextMax);
			if (item->mask & CBEIF_INDENT)
				item->iIndent = e->v[item->iItem].depth;
			return 1;
		}
	}
	if (!strcmp(w->cls, "SysListView32")) {
		LVITEMW *item = (LVITEMW *)lParam;
		if (Msg == LVM_GETHEADER)
			return (p = child_of(w->handle, "SysHeader32", 0, 0)) ? p->handle : 0;
		if (Msg == LVM_GETITEMCOUNT)
			return w->nrows;
		if (Msg == LVM_GETITEMTEXTW) {
			const char *cell = "";
			if (wParam < (uintptr_t)w->nrows && item->iSubItem >= 0 && item->iSubItem < w->rows[wParam].n)
				cell = w->rows[wParam].v[item->iSubItem].text;
			return copy16(cell, item->pszText, item->cchTextMax);
		}
	}
	if (!strcmp(w->cls, "SysHeader32") && (p = find(w->parent))) {
		HDITEMW *item = (HDITEMW *)lParam;
		if (Msg == HDM_GETITEMCOUNT)
			return p->columns.n;
		if (Msg == HDM_GETITEMW) {
			if (wParam >= (uintptr_t)p->columns.n)
				return 0;
			if (item->mask & HDI_TEXT)
				copy16(p->columns.v[wParam].text, item->pszText, item->cchTextMax);
			return 1;
		}
	}
	if (!strcmp(w->cls, "SysTreeView32")) {
		TVITEMW *item = (TVITEMW *)lParam;
		if (Msg == TVM_GETNEXTITEM)
			return tree_next(w, lParam, wParam);
		if (Msg == TVM_GETITEMW) {
			if (item->hItem < 1 || item->hItem > e->n)
				return 0;
			if (item->mask & TVIF_TEXT)
				copy16(e->v[item->hItem - 1].text, item->pszText, item->cchTextMax);
			return 1;
		}
	}
	return 0;
}

/* The deepest window under a screen point, or 0. */
intptr_t WindowFromPoint(POINT pt)
{
	Window *w, *hit = NULL;
	if (!loaded)
		load();
	while ((w = child_of(hit ? hit->handle : 0, NULL, pt.x, pt.y)))
		hit = w;
	return hit ? hit->handle : 0;
}

/* The child of a window under a point in its client coordinates, else the window itself. */
intptr_t RealChildWindowFromPoint(intptr_t hWndParent, POINT pt)
{
	Window *w = find(hWndParent), *c;
	if (!w)
		return 0;
	c = child_of(w->handle, NULL, pt.x + w->rect.left, pt.y + w->rect.top);
	return c ? c->handle : w->handle;
}

BOOL ScreenToClient(intptr_t hWnd, POINT *pt)
{
	Window *w = find(hWnd);
	if (!w)
		return 0;
	pt->x -= w->rect.left;
	pt->y -= w->rect.top;
	return 1;
}

intptr_t GetParent(intptr_t hWnd)
{
	Window *w = find(hWnd);
	return w ? w->parent : 0;
}

int GetClassNameA(intptr_t hWnd, char *lpClassName, int nMaxCount)
{
	Window *w = find(hWnd);
	if (!w || nMaxCount < 1)
		return 0;
	snprintf(lpClassName, nMaxCount, "%s", w->cls);
	return (int)strlen(lpClassName);
}

BOOL GetWindowRect(intptr_t hWnd, RECT *rect)
{
	Window *w = find(hWnd);
	if (!w)
		return 0;
	*rect = w->rect;
	return 1;
}

intptr_t SetCursor(intptr_t hCursor)
{
	intptr_t previous = cursor;
	cursor = hCursor;
	return previous;
}

BOOL DestroyCursor(intptr_t hCursor)
{
	return hCursor != 0;
}

int GetWindowThreadProcessId(intptr_t hWnd, uint32_t *lpdwProcessId)
{
	if (!find(hWnd))
		return 0;
	if (lpdwProcessId)
		*lpdwProcessId = (uint32_t)getpid();
	return 1;
}

intptr_t GetMenu(intptr_t hWnd)
{
	Window *w = find(hWnd);
	return w ? menu_handle(w, -1) : 0;
}

int GetMenuItemCount(intptr_t hMenu)
{
	int parent;
	Window *w = menu_of(hMenu, &parent);
	return w ? count_children(&w->menu, parent) : -1;
}

intptr_t GetSubMenu(intptr_t hMenu, int nPos)
{
	int parent, i;
	Window *w = menu_of(hMenu, &parent);
	if (!w || (i = child_at(&w->menu, parent, nPos)) < 0)
		return 0;
	return menu_handle(w, i);
}

int GetMenuStringW(intptr_t hMenu, uint32_t uIDItem, WCHAR *lpString, int cchMax, uint32_t flags)
{
	int parent, i;
	Window *w = menu_of(hMenu, &parent);
	if (!w || !(flags & MF_BYPOSITION) || (i = child_at(&w->menu, parent, (int)uIDItem)) < 0)
		return 0;
	return copy16(w->menu.v[i].text, lpString, lpString ? cchMax : 0);
}

#endif /* USER32 */

#ifdef KERNEL32

#define MEM_RELEASE				0x8000

/* The only process there is: this one. */
intptr_t OpenProcess(uint32_t dwDesiredAccess, BOOL bInheritHandle, uint32_t dwProcessId)
{
	return dwProcessId == (uint32_t)getpid() ? (intptr_t)dwProcessId : 0;
}

void *VirtualAllocEx(intptr_t hProcess, void *lpAddress, size_t dwSize, uint32_t flAllocationType, uint32_t flProtect)
{
	return hProcess ? calloc(1, dwSize) : NULL;
}

BOOL VirtualFreeEx(intptr_t hProcess, void *lpAddress, size_t dwSize, uint32_t dwFreeType)
{
	if (!hProcess || dwFreeType != MEM_RELEASE)
		return 0;
	free(lpAddress);
	return 1;
}

BOOL WriteProcessMemory(intptr_t hProcess, void *lpBaseAddress, const void *lpBuffer, size_t nSize, size_t *lpNumberOfBytesWritten)
{
	if (!hProcess || !lpBaseAddress)
		return 0;
	memcpy(lpBaseAddress, lpBuffer, nSize);
	if (lpNumberOfBytesWritten)
		*lpNumberOfBytesWritten = nSize;
	return 1;
}

BOOL ReadProcessMemory(intptr_t hProcess, const void *lpBaseAddress, void *lpBuffer, size_t nSize, size_t *lpNumberOfBytesRead)
{
	if (!hProcess || !lpBaseAddress)
		return 0;
	memcpy(lpBuffer, lpBaseAddress, nSize);
	if (lpNumberOfBytesRead)
		*lpNumberOfBytesRead = nSize;
	return 1;
}

BOOL CloseHandle(intptr_t hObject)
{
	return hObject != 0;
}

#endif /* KERNEL32 */
