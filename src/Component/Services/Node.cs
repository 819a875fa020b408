/*
 * Defines a tree node that carries a domain entity together with scheduling, linking and location
 * data, and moves that entity to and from JSON text. ConvertToJson first walks the whole tree,
 * replacing each entity object with its type name and serialized data, then serializes the tree
 * itself; ConvertNodeJsonEntityToEntity walks it again and rebuilds the entity objects from that
 * text. The explicit interface members present Children, and for INode<IKey> also Dependencies, as
 * new lists holding the same items, while INode.Dependencies hands out the node's own list.
 */
using System;
using System.Collections.Generic;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;
using Newtonsoft.Json;
using NpgsqlTypes;
using System.Linq;

namespace FenlaLin.Component.Services
{
    public class Node : CriticalPath, INode, INode<IKey>
    {
        /// <summary>
        /// Holds the concrete children; the interface views below copy this collection, so adding
        /// or removing children must be done here.
        /// </summary>
        public ICollection<Node> Children { get; set; } = new List<Node>();
        /// <summary>
        /// Ids of nodes this node depends on; HasDependencies turns true as soon as one is listed.
        /// </summary>
        public List<Guid> Dependencies { get; set; } = new List<Guid>();
        public Node()
        {
        }
        public Node(IKey entity)
        : this()
        {
            Entity = entity;
        }
        public NodeType NodeType { get; set; }
        public Guid Id { get; set; }
        public Guid TemplateId { get; set; }
        public Guid CorrelationId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Computed from other members and kept out of JSON, so it is not written into a stored
        /// tree.
        /// </summary>
        [JsonIgnore]
        public bool HasDependencies
        {
            get
            {
                return Dependencies.Count > 0;
            }
        }
        [JsonIgnore]
        public bool HasChildren
        {
            get
            {
                return Children.Count > 0;
            }
        }
        public int Depth { get; set; }
        public int EntityKey { get; set; }
        [JsonIgnore]
        public bool HasFloat
        {
            get
            {
                // Float comes from CriticalPath; zero or negative float counts as having none.
                return Float > TimeSpan.Zero;
            }
        }
        /// <summary>
        /// The conversion methods below keep either this or the EntityType and EntityData pair set,
        /// clearing the other once they are done.
        /// </summary>
        public IKey? Entity { get; set; }
        public bool IsRootNode { get; set; }
        public string? EntityType { get; set; }
        public string? EntityData { get; set; }


        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        public Guid? TrackingNumber { get; set; }
        public long? SubcategoryId { get; set; }
        /// <summary>
        /// Returns the node's own list, so changes made through INode reach this node.
        /// </summary>
        ICollection<Guid> INode.Dependencies
        {
            get
            {
                return this.Dependencies;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds a new list on every call; changes made to it do not reach this node.
        /// </summary>
        ICollection<Guid> INode<IKey>.Dependencies
        {
            get
            {
                return this.Dependencies.ToList();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Each call builds a new list of the same child objects, so the children themselves can be
        /// changed through it but membership cannot; the INode&lt;IKey&gt; view below works the
        /// same way.
        /// </summary>
        ICollection<INode> INode.Children
        {
            get
            {
                return this.Children.ToList<INode>();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        ICollection<INode<IKey>> INode<IKey>.Children
        {
            get
            {
                return this.Children.ToList<INode<IKey>>();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public bool Autorun { get; set; }
        public Dictionary<string, object> ExtendedData { get; set; }
        public NpgsqlPoint? Location { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
    }

    public static class NodeExtensions
    {
        /// <summary>
        /// Works depth-first and in place: the entity is serialized with reference loops ignored
        /// and then cleared, so afterwards the node keeps its data only as text. For a Node,
        /// node.Children is a fresh list of the same child objects, so the children are converted
        /// in place too.
        /// </summary>
        public static void ConvertNodeEntityToJson(this INode node)
        {
            // Convert current node's entity
            if (node.Entity != null)
            {

                node.EntityType = node.Entity.GetType().AssemblyQualifiedNameWithNoVersion();
                node.EntityData = node.Entity.Serialize(ReferenceLoopHandling.Ignore, true);
                node.Entity = null;
            }

            // Recursively convert each child node's entity
            foreach (var child in node.Children)
            {
                ConvertNodeEntityToJson(child);
            }
        }

        /// <summary>
        /// Reverses ConvertNodeEntityToJson; a node is restored only when both the type name and
        /// the data are present, and the type must resolve and implement IKey.
        /// </summary>
        public static void ConvertNodeJsonEntityToEntity(this INode node)
        {
            // Every failure, including one from a child, is wrapped here, and each recursion level
            // wraps it again, so an error deep in the tree reaches the caller nested once per
            // ancestor.
            try
            {
                // Convert current node's entity
                if (!string.IsNullOrEmpty(node.EntityType) && !string.IsNullOrEmpty(node.EntityData))
                {
                    // Type.GetType returns null for a name it cannot resolve, which the next check
                    // turns into an error.
                    var entityType = Type.GetType(node.EntityType);
                    if (entityType == null || !typeof(IKey).IsAssignableFrom(entityType))
                        throw new InvalidOperationException($"Entity type is not an {nameof(IKey)} implementation");
                    node.Entity = (IKey)node.EntityData.Deserialize(entityType, true);
                    node.EntityType = null;
                    node.EntityData = null;
                }

                // Recursively convert each child node's entity
                foreach (var child in node.Children)
                {
                    ConvertNodeJsonEntityToEntity(child);
                }
            }
            catch (Exception ex)
            {
                // Add entity type information to understand which entity type was causing the error
                throw new Exception($"Failed deserialization for entity type {node.EntityType}\n{ex.Message}", ex);
            }
        }


        /// <summary>
        /// Changes the tree it is given: after this call every node's Entity is null, and
        /// ConvertNodeJsonEntityToEntity must run before the entities are used again.
        /// </summary>
        public static string ConvertToJson(this INode node)
        {
            // Convert all the child nodes with their entities first
            ConvertNodeEntityToJson(node);
            return node.Serialize(ReferenceLoopHandling.Ignore, true);


        }
    }
}
