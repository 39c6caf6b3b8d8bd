using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace MBLIB001
{
public class Serializing
{
    Serializes s = new Serializes();

    public Serializing()
    {
        s.Data.Add(0);
    }

    public void Idata(object data, int index)
    {
        if (index > s.Data.Count -1)
        {
            s.Data.Add(data);
        };
        s.Data[index] = data;
    }

    public void ReplaceData(int index1, int index2)
    {
        object hold;
        hold = s.Data[index1];
        s.Data[index1] = s.Data[index2];
        s.Data[index2] = hold;
    }
    public void RemoveData(int index)
    {
        
        s.Data.RemoveAt(index);

    }   

    public void Serialize(string filename)
    {
        BinaryFormatter f = new BinaryFormatter();
        using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
        {
            f.Serialize(fs, s);
        }
    }
    public void DeSerialize(string filename)
    {
        BinaryFormatter f = new BinaryFormatter();
        using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            s = (Serializes)f.Deserialize(fs);
        }
    }
    public object GetData(int index)
    {
        return s.Data[index];
    }
}
}
