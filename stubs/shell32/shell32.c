/* Stand-in for Windows' shell32.dll: the one function that Program.SetAssociation calls.
   Linux has no shell to tell of a changed file association, so it does nothing. */
void SHChangeNotify(unsigned int wEventId, unsigned int uFlags, void *dwItem1, void *dwItem2)
{
}
