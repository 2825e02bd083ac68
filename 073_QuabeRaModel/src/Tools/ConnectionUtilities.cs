/*
 * Extension and static helpers for Telerik diagram connections that gather and offset a
 * connection's route points, find the point halfway along a route, compute and scale default
 * Bezier handle positions, and highlight connectors near a pointer position. The Bezier helpers
 * chain together: GetDefaultHandleBezierPoints picks raw handle positions, using
 * GetBezierDefaultHandlePoint when connector centers are known, then scales both handles toward
 * their ends with CoerceBezierHandlePoint and the connection's BezierTension.
 * ActivateNearestConnector and DeactivateConnectors share the per-shape IsConnectorsAdornerVisible
 * flag, and IsTargetShapeValid decides which shapes may take a connection end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Model.Tools
{
    using Utils = Telerik.Windows.Diagrams.Core.Utils;

    public static class ConnectionUtilities
    {
        /// <summary>
        /// Returns the full route in order: StartPoint, then the intermediate ConnectionPoints,
        /// then EndPoint, so a connection with no intermediate points yields exactly two points.
        /// The ends are inserted into the Clone result rather than into connection.ConnectionPoints
        /// itself.
        /// </summary>
        public static IList<Point> AllPoints(this IConnection connection)
        {
            var connectionPoints = connection.ConnectionPoints.Clone();
            connectionPoints.Insert(0, connection.StartPoint);
            connectionPoints.Add(connection.EndPoint);
            return connectionPoints;
        }

        /// <summary>
        /// Finds the point at half the total route length. Example: ends (0,0) and (4,0) with no
        /// intermediate points give a total of 4, the first segment reaches the half mark of 2, and
        /// the result is (2,0).
        /// </summary>
        public static Point CalculateMiddlePointOfLine(Tuple<Point, Point> connectionEnds, IList<Point> connectionPoints)
        {
            var linePoints = new List<Point>() { connectionEnds.Item1 };
            linePoints.AddRange(connectionPoints);
            linePoints.Add(connectionEnds.Item2);

            double lineLength = 0;
            // On the last pass the final point is paired with itself at distance 0, so only the
            // real segment lengths are summed.
            for (int i = 0; i < linePoints.Count; i++)
            {
                var start = linePoints[i];
                var stop = linePoints[i + ((i + 1 < linePoints.Count) ? 1 : 0)];

                lineLength += start.Distance(stop);
            }

            double accLength = 0;
            for (int i = 0; i < linePoints.Count; i++)
            {
                var start = linePoints[i];
                var stop = linePoints[i + ((i + 1 < linePoints.Count) ? 1 : 0)];

                var lLength = start.Distance(stop);
                accLength += lLength;
                // Stops at the first segment whose end reaches or passes the half mark; delta is
                // how far past the half mark that end lies.
                if (accLength >= lineLength / 2)
                {
                    var delta = accLength - lineLength / 2;
                    // Steps back from stop toward start by delta, split into X and Y in proportion
                    // to the segment's extent, with the signs flipped so the step points toward
                    // start. In the example above, delta = 4 - 2 = 2 and deltaX = -2, so the point
                    // is (2,0).
                    var deltaX = delta * Math.Abs(start.X - stop.X) / lLength;
                    var deltaY = delta * Math.Abs(start.Y - stop.Y) / lLength;
                    deltaX = stop.X - start.X > 0 ? -deltaX : deltaX;
                    deltaY = stop.Y - start.Y > 0 ? -deltaY : deltaY;

                    var point = new Point(stop.X + deltaX, stop.Y + deltaY);
                    // A zero-length segment makes lLength 0 and the division NaN, so that
                    // candidate is skipped and the loop moves to the next segment.
                    if (!double.IsNaN(point.X) && !double.IsNaN(point.Y))
                    {
                        return point;
                    }
                }
            }

            // Reached only when every candidate was NaN, as when all route points coincide, giving
            // (0,0).
            return default(Point);
        }

        /// <summary>
        /// Offsets each intermediate point by connection.Position, adding it when globalCoordinates
        /// is true and subtracting it otherwise. StartPoint and EndPoint are not included, and the
        /// result is a new list.
        /// </summary>
        public static IEnumerable<Point> TranslateConnectionPoints(this IConnection connection, bool globalCoordinates = true)
        {
            var points = new List<Point>();

            for (int i = 0; i < connection.ConnectionPoints.Count; i++)
            {
                if (globalCoordinates)
                {
                    points.Add(connection.ConnectionPoints[i].Add(connection.Position));
                }
                else
                {
                    points.Add(connection.ConnectionPoints[i].Substract(connection.Position));
                }
            }

            return points;
        }

        /// <summary>
        /// With useConnectionCoordinates true, both ends are made relative to the top-left corner
        /// of the connection's Bounds; otherwise they are returned as stored.
        /// </summary>
        public static Tuple<Point, Point> GetConnectionEndPoints(this IConnection connection, bool useConnectionCoordinates = false)
        {
            var sourcePoint = connection.StartPoint;
            var targetPoint = connection.EndPoint;

            if (useConnectionCoordinates)
            {
                sourcePoint = sourcePoint.Substract(connection.Bounds.TopLeft());
                targetPoint = targetPoint.Substract(connection.Bounds.TopLeft());
            }

            return new Tuple<Point, Point>(sourcePoint, targetPoint);
        }

        /// <summary>
        /// A polyline with n intermediate points has n + 1 straight segments (two points give
        /// three); any other connection type reports 0.
        /// </summary>
        public static int SegmentCount(this IConnection conn)
        {
            if (conn.ConnectionType != ConnectionType.Polyline)
            {
                return 0;
            }

            return conn.ConnectionPoints.Count + 1;
        }

        /// <summary>
        /// Starts from the two opposite corners of the rectangle spanned by the ends: start (0,0)
        /// and end (10,20) give (0,20) and (10,0). The branches below may replace these, and both
        /// handles are finally scaled toward their own end by BezierTension.
        /// </summary>
        public static Tuple<Point, Point> GetDefaultHandleBezierPoints(this IConnection connection, Point startPoint, Point endPoint, Point? sourceConnectorCenter = null, Point? targetConnectorCenter = null)
        {
            var firstBezierHandleDefaultPoint = new Point(startPoint.X, endPoint.Y);
            var secondBezierHandleDefaultPoint = new Point(endPoint.X, startPoint.Y);

            // Self-loop case: both ends at one point and both connectors sharing one center, where
            // the corner defaults would collapse onto that same point.
            if (startPoint == endPoint && sourceConnectorCenter != null && sourceConnectorCenter == targetConnectorCenter)
            {
                double extLength = DiagramConstants.BezierAutoOffset * 1.5;
                double extHandlers = DiagramConstants.BezierAutoOffset;

                // Takes a point extLength (1.5 times BezierAutoOffset) along the line from the
                // connector center through the end, and a, the angle of that point seen from the
                // end, as the loop's outward direction.
                var point = Utils.PointOnLine(sourceConnectorCenter.Value, startPoint, extLength);
                var a = Math.Atan2(point.Y - endPoint.Y, point.X - endPoint.X);

                // Rounding to two decimals makes near-axis directions yield exact 0 and plus or
                // minus 1 components.
                var sin = Math.Round(Math.Sin(a), 2);
                var cos = Math.Round(Math.Cos(a), 2);

                // Both handles lie extLength out along that direction and BezierAutoOffset to
                // either side of it, perpendicular. With a = 0 and BezierAutoOffset k, they are
                // end + (1.5k, k) and end + (1.5k, -k).
                firstBezierHandleDefaultPoint = new Point(endPoint.X + (extLength * cos - extHandlers * sin), endPoint.Y + (extLength * sin + extHandlers * cos));
                secondBezierHandleDefaultPoint = new Point(endPoint.X + (extLength * cos + extHandlers * sin), endPoint.Y - (extHandlers * cos - extLength * sin));
            }
            else
            {
                // A handle is replaced only when its connector center is given and differs from
                // its own end; the target handle is computed with the two ends swapped.
                if (sourceConnectorCenter != null && startPoint != sourceConnectorCenter)
                {
                    firstBezierHandleDefaultPoint = GetBezierDefaultHandlePoint(startPoint, endPoint, sourceConnectorCenter.Value);
                }

                if (targetConnectorCenter != null && endPoint != targetConnectorCenter)
                {
                    secondBezierHandleDefaultPoint = GetBezierDefaultHandlePoint(endPoint, startPoint, targetConnectorCenter.Value);
                }
            }

            firstBezierHandleDefaultPoint = CoerceBezierHandlePoint(startPoint, firstBezierHandleDefaultPoint, connection.BezierTension);
            secondBezierHandleDefaultPoint = CoerceBezierHandlePoint(endPoint, secondBezierHandleDefaultPoint, connection.BezierTension);

            return new Tuple<Point, Point>(firstBezierHandleDefaultPoint, secondBezierHandleDefaultPoint);
        }

        /// <summary>
        /// Places the handle with Utils.PointOnLine from the connector center through entryPoint,
        /// at a length of at least BezierAutoOffset. distance1 is the vertical gap between the ends
        /// (entryPoint to (entryPoint.X, endPoint.Y)); distance2 is the distance to that corner
        /// mirrored through the midpoint of the ends, and is tried first.
        /// </summary>
        public static Point GetBezierDefaultHandlePoint(Point entryPoint, Point endPoint, Point connectorCenter)
        {
            var defaultPoint = new Point(entryPoint.X, endPoint.Y);

            var mirrored = Utils.MirrorPoint(defaultPoint, Utils.MiddlePoint(entryPoint, endPoint));

            var distance1 = entryPoint.Distance(defaultPoint);
            var distance2 = entryPoint.Distance(mirrored);
            var point = Utils.PointOnLine(connectorCenter, entryPoint, Math.Max(distance2, DiagramConstants.BezierAutoOffset));

            // auto bezier point fix
            var angle = Utils.FindAngle(entryPoint, point) % 360;
            // When the handle direction from entryPoint lies within 45 degrees of horizontal (up
            // to 45, from 315, or 135 to 225), the length is recomputed from the vertical gap
            // distance1 instead.
            if (angle <= 45 || angle >= 315 || (angle >= 135 && angle <= 225))
            {
                point = Utils.PointOnLine(connectorCenter, entryPoint, Math.Max(distance1, DiagramConstants.BezierAutoOffset));
            }

            return point;
        }

        /// <summary>
        /// Returns the same handle as the three-argument overload, pulled toward entryPoint by
        /// bezierTension.
        /// </summary>
        public static Point GetBezierDefaultHandlePoint(Point entryPoint, Point endPoint, Point connectorCenter, double bezierTension)
        {
            var point = GetBezierDefaultHandlePoint(entryPoint, endPoint, connectorCenter);

            return CoerceBezierHandlePoint(entryPoint, point, bezierTension);
        }

        /// <summary>
        /// Null points are checked before a null connection, so when both are null the exception
        /// names connectionPoints. The existing points are cleared and then replaced by the given
        /// ones in their order.
        /// </summary>
        public static void SetConnectionPoints(this IConnection connection, IEnumerable<Point> connectionPoints)
        {
            if (connectionPoints == null)
            {
                throw new ArgumentNullException("connectionPoints", "Connector Points are null");
            }

            if (connection == null)
            {
                throw new ArgumentNullException("connection", "Connection is null");
            }

            connection.ConnectionPoints.Clear();
            connection.ConnectionPoints.AddRange(connectionPoints);
        }

        /// <summary>
        /// Scales the handle's offset from its end by tension with Utils.Lerp from 0: tension 1
        /// keeps the handle and 0 puts it on the end. Example: end (0,0), handle (10,20) and
        /// tension 0.5 give (5,10).
        /// </summary>
        public static Point CoerceBezierHandlePoint(Point bezierPoint, Point bezierHandlePoint, double tension)
        {
            var temporaryPoint = new Point(bezierHandlePoint.X - bezierPoint.X, bezierHandlePoint.Y - bezierPoint.Y);

            return new Point(bezierPoint.X + Utils.Lerp(0, temporaryPoint.X, tension), bezierPoint.Y + Utils.Lerp(0, temporaryPoint.Y, tension));
        }

        /// <summary>
        /// Returns the neighbours in the owning connection's ManipulationPoints; Item1 is null for
        /// the first point and Item2 is null for the last.
        /// </summary>
        public static Tuple<IConnectionEditPoint, IConnectionEditPoint> GetNeighborManipulationPoints(this IConnectionEditPoint point)
        {
            IConnectionEditPoint previous = null;
            IConnectionEditPoint next = null;

            var index = point.Connection.ManipulationPoints.IndexOf(point);

            if (index - 1 >= 0)
            {
                previous = point.Connection.ManipulationPoints[index - 1];
            }

            if (index + 1 < point.Connection.ManipulationPoints.Count)
            {
                next = point.Connection.ManipulationPoints[index + 1];
            }

            return new Tuple<IConnectionEditPoint, IConnectionEditPoint>(previous, next);
        }

        /// <summary>
        /// True when the connection lacks a Source, a Target, or both.
        /// </summary>
        public static bool IsFloating(this IConnection connection)
        {
            return connection.Source == null || connection.Target == null;
        }

        /// <summary>
        /// Shows connector adorners around point and sets IsActive on at most one connector,
        /// preferring a specific connector within hit range over a shape's Gliding or Auto
        /// connector.
        /// </summary>
        public static void ActivateNearestConnector(this IGraphInternal graph, IConnector activeConnector, ConnectionType connectionType, Point point)
        {
            // Candidates are ordered by ascending ZIndex: the shapes the segmentation finds within
            // ConnectorActivationRadius of point when it is enabled, otherwise every shape. The
            // query is lazy and is evaluated again at each use below.
            var shapesAtPoint = graph.Segmentation.IsSegmentationEnabled ? graph.Segmentation.GetShapes(point, DiagramConstants.ConnectorActivationRadius).OrderBy(s => s.ZIndex) : graph.Shapes.OrderBy(s => s.ZIndex);

            // Resets every shape's adorner: visible only when point lies in its bounds inflated by
            // the activation radius, taking its rotation into account.
            foreach (var shape in graph.Shapes)
            {
                shape.IsConnectorsAdornerVisible = shape.Bounds.InflateRect(DiagramConstants.ConnectorActivationRadius).Contains(point, shape.RotationAngle);
            }

            // Skips shapes that would make a polyline return to its own source shape. Any
            // connector within the activation radius shows its shape's adorner; the first one also
            // inside ConnectorHitTestRadius, lowest ZIndex first, becomes active and ends the
            // search.
            foreach (var shape in shapesAtPoint.Where(s => IsTargetShapeValid(activeConnector, s, connectionType)))
            {
                foreach (IConnector connector in shape.Connectors)
                {
                    var distance = connector.AbsolutePosition.Distance(point);
                    if (distance < DiagramConstants.ConnectorActivationRadius)
                    {
                        shape.IsConnectorsAdornerVisible = true;
                        if (distance < DiagramConstants.ConnectorHitTestRadius)
                        {
                            connector.IsActive = true;
                            return;
                        }
                    }
                }
            }

            // No connector was close enough: the last shape containing point in ascending ZIndex
            // order, the topmost one, gets its Gliding connector activated, or its Auto connector
            // when it has no Gliding one.
            var lastShapeAtPosition = shapesAtPoint.LastOrDefault(s => s.Bounds.Contains(point, s.RotationAngle));

            if (lastShapeAtPosition != null && IsTargetShapeValid(activeConnector, lastShapeAtPosition, connectionType))
            {
                if (lastShapeAtPosition.Connectors.Contains("Gliding"))
                {
                    lastShapeAtPosition.Connectors["Gliding"].IsActive = true;
                }
                else if (lastShapeAtPosition.Connectors.Contains("Auto"))
                {
                    lastShapeAtPosition.Connectors["Auto"].IsActive = true;
                }
            }
        }

        public static void DeactivateConnectors(this IGraph graph)
        {
            // ToArray fixes the set of shapes before the loop clears the flag that the filter
            // tests.
            foreach (var shape in graph.Shapes.Where(s => s.IsConnectorsAdornerVisible).ToArray())
            {
                shape.IsConnectorsAdornerVisible = false;
            }
        }

        /// <summary>
        /// Restores the previous coordinates only for ends without a Source or Target; attached
        /// ends are left unchanged.
        /// </summary>
        public static void SetConnectionEndPoints(this IConnection connection, Tuple<Point, Point> previousPoints)
        {
            if (connection.Source == null)
            {
                connection.StartPoint = previousPoints.Item1;
            }

            if (connection.Target == null)
            {
                connection.EndPoint = previousPoints.Item2;
            }
        }

        /// <summary>
        /// False only for a polyline whose source connector belongs to the target shape itself; any
        /// other connection type, or a null source connector, accepts the shape.
        /// </summary>
        public static bool IsTargetShapeValid(IConnector sourceConnector, IShape targetShape, ConnectionType connectionType)
        {
            return !((sourceConnector != null) && (sourceConnector.Shape == targetShape) && (connectionType == ConnectionType.Polyline));
        }
    }
}
