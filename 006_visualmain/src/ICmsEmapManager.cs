namespace hunt.CmsEmap
{
    // The e-map manager (native interface): its calls are the native functions of the program's image.
    internal partial struct ICmsEmapManager
    {
        public unsafe void ChangeMapNodePosition(MapData* pMapNode, int iNodeIndex, double dX, double dY, int iNodeType)
        {
            fixed (ICmsEmapManager* self = &this)
            {
                Module1.ICmsEmapManager_ChangeMapNodePosition(self, pMapNode, iNodeIndex, dX, dY, iNodeType);
            }
        }

        public unsafe int DeleteMapNode(MapData* pMapNode, int iNodeIndex, int iNodeType)
        {
            fixed (ICmsEmapManager* self = &this)
            {
                return Module1.ICmsEmapManager_DeleteMapNode(self, pMapNode, iNodeIndex, iNodeType);
            }
        }
    }
}
