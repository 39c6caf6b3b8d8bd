/*
 * Keeps an indexed list of slots in a Serializes object and saves or loads the whole list as one
 * binary file. Slot 0 starts out holding 0. Idata grows the list with nulls to reach an index,
 * while the other calls need an index that already exists. DeSerialize replaces the list, so later
 * calls see the loaded slots.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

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
        // Pads with nulls until the index exists: with Count 1 and index 3, three nulls are added,
        // then slot 3 is set.
        while (index > s.Data.Count -1)
        {
            s.Data.Add(null);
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
        // Limits the types the stream may create to those SlotBinder accepts.
        f.Binder = new SlotBinder();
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

// DeSerialize makes only the types that the slots hold: numbers, strings and their arrays need no
// binding, and of the rest only the slot list, colours and images are read.
class SlotBinder : SerializationBinder
{
    public override Type BindToType(string assemblyName, string typeName)
    {
        foreach (Type t in new[] { typeof(Serializes), typeof(List<object>), typeof(Color), typeof(Bitmap) })
        {
            if (t.FullName == typeName) return t;
        }
        throw new SerializationException("Not a slot type: " + typeName);
    }
}
}
